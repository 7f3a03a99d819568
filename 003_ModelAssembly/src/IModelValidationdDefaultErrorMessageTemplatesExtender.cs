/*
 * Collects one read-only template node per rule kind under a single extender interface, so every
 * default error message can be reached from one place. It covers each template interface declared
 * alongside it, plus the two declared after it.
 */
using System.ComponentModel;
using DevExpress.ExpressApp.Model;
using Vallera.ExpressApp.Validation;


public interface IModelValidationdDefaultErrorMessageTemplatesExtender {
	
	IModelMessageTemplateRuleBase RuleBase {
		get;
	}
	
	IModelMessageTemplateRuleCollectionProperty RuleCollectionProperty {
		get;
	}
	
	IModelMessageTemplateRuleRequiredField RuleRequiredField {
		get;
	}
	
	IModelMessageTemplateRuleFromBoolProperty RuleFromBoolProperty {
		get;
	}
	
	IModelMessageTemplateRuleRange RuleRange {
		get;
	}
	
	IModelMessageTemplateRuleValueComparison RuleValueComparison {
		get;
	}
	
	IModelMessageTemplateRuleStringComparison RuleStringComparison {
		get;
	}
	
	IModelMessageTemplateRuleRegularExpression RuleRegularExpression {
		get;
	}
	
	IModelMessageTemplateRuleCriteria RuleCriteria {
		get;
	}
	
	IModelMessageTemplateRuleSearchObject RuleSearchObject {
		get;
	}
	
	IModelMessageTemplateRuleObjectExists RuleObjectExists {
		get;
	}
	
	IModelMessageTemplateRuleUniqueValue RuleUniqueValue {
		get;
	}
	
	IModelMessageTemplateRuleIsReferenced RuleIsReferenced { 
			get;
		}
	
	IModelMessageTemplateRuleCombinationOfPropertiesIsUnique RuleCombinationOfPropertiesIsUnique {
		get;
	}
	
	IModelMessageTemplateRuleRequiredForAtLeast1Property RuleRequiredForAtLeast1Property { 
			get;
		}
	
	IModelMessageTemplateRuleFromIPropertyValueValidatorProperties RuleFromIPropertyValueValidatorProperties { 
			get;
		}
}

/// <summary>
/// Derives from the base interface only, so unlike most rule templates it has no collection-element
/// wording.
/// </summary>
public interface IModelMessageTemplateRuleRequiredForAtLeast1Property : IModelMessageTemplateRuleBase {
	
	[DefaultValueAttribute("At least one of {TargetProperties} must not be empty.")]
	[LocalizableAttribute(true)]
	[CategoryAttribute("Format")]
	string MessageTemplateMustNotBeEmpty {
		get;
		set;
	}
}

public interface IModelMessageTemplateRuleFromIPropertyValueValidatorProperties : IModelMessageTemplateRuleBase, IModelMessageTemplateRuleCollectionProperty {
	
	/// <summary>
	/// Shortest default here: no quotes around the property name and no closing period.
	/// </summary>
	[DefaultValueAttribute("Invalid {TargetPropertyName}")]
	[LocalizableAttribute(true)]
	[CategoryAttribute("Format")]
	string MessageTemplateInvalidPropertyValue {
		get;
		set;
	}
}
