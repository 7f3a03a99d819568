/*
 * Declares the application-model nodes that hold the default text of validation error messages,
 * one interface per kind of rule. Each interface extends IModelNode and exposes string properties.
 * The DefaultValue attribute on each gives the text used until the model sets another value,
 * Localizable(true) marks it for translation, and Category("Format") groups it in the property
 * editor. IModelMessageTemplateRuleBase supplies the two skip messages, and
 * IModelMessageTemplateRuleCollectionProperty adds collection wording on top of it. Each rule
 * interface inherits these, so its node shows the shared templates alongside its own. Braced names
 * such as {Id} stay literal text here; nothing in these interfaces fills them in.
 */
using System.ComponentModel;
using DevExpress.ExpressApp.Model;
using Vallera.ExpressApp.Validation;


/// <summary>
/// Root of the template hierarchy: every other interface in this file derives from it, so its two
/// skip messages appear on each rule's node.
/// </summary>
[DescriptionAttribute("Defines common templates for the messages displayed when validation rules are broken.")]
public interface IModelMessageTemplateRuleBase : IModelNode {
	
	/// <summary>
	/// Text for a rule that is skipped because it has no target properties; the {Id} placeholder
	/// sits where the rule is named.
	/// </summary>
	[DefaultValueAttribute("The \"{Id}\" rule was not checked because the target properties are not specified.")]
	[LocalizableAttribute(true)]
	[CategoryAttribute("Format")]
	string MessageTemplateSkipNullOrEmptyValues {
		get;
		set;
	}
	
	/// <summary>
	/// Used when the rule is skipped because the object fails the rule's own target criteria, which
	/// is reported apart from breaking the rule.
	/// </summary>
	[DefaultValueAttribute("The \"{Id}\" rule was not checked because the target object does not satisfy rule\'s " +
		"target criteria.")]
	[LocalizableAttribute(true)]
	[CategoryAttribute("Format")]
	string MessageTemplateTargetDoesNotSatisfyTargetCriteria {
		get;
		set;
	}
}

/// <summary>
/// Through IModelMessageTemplateRuleSearchObject this node also carries the found-objects text
/// beside the uniqueness message.
/// </summary>
[DescriptionAttribute("Defines templates for the messages displayed when RuleCombinationOfPropertiesIsUnique " +
	"validation rules are broken.")]
public interface IModelMessageTemplateRuleCombinationOfPropertiesIsUnique : IModelMessageTemplateRuleSearchObject, IModelMessageTemplateRuleCollectionProperty, IModelMessageTemplateRuleBase {
	
	/// <summary>
	/// Refers to several properties through one placeholder, {FormattedTargetProperties}, rather
	/// than {TargetPropertyName} as most templates here do.
	/// </summary>
	[DefaultValueAttribute("Combination of the following properties must be unique: {FormattedTargetProperties}.")]
	[LocalizableAttribute(true)]
	[CategoryAttribute("Format")]
	string MessageTemplateCombinationOfPropertiesMustBeUnique {
		get;
		set;
	}
}

/// <summary>
/// Adds the wording for rules on collection elements. Because it already derives from the base
/// interface, rule interfaces that list both still get the base members once, since C# merges
/// repeated inherited interfaces.
/// </summary>
[DescriptionAttribute("Defines common templates for the messages displayed when validation rules applie" +
	"d to collection properties are broken.")]
public interface IModelMessageTemplateRuleCollectionProperty : IModelMessageTemplateRuleBase {
	
	/// <summary>
	/// Skip message for an object that is not an element of the targeted collection; the owner-type
	/// and property-name placeholders are joined with a dot to spell out that collection.
	/// </summary>
	[DefaultValueAttribute("The \"{Id}\" rule was not checked because the target is not an element of the \"{Ta" +
		"rgetCollectionOwnerType}.{TargetCollectionPropertyName}\" collection.")]
	[LocalizableAttribute(true)]
	[CategoryAttribute("Format")]
	string MessageTemplateTargetDoesNotSatisfyCollectionCriteria {
		get;
		set;
	}
	
	/// <summary>
	/// Parenthesised text ending in a period, worded to follow another message and name the
	/// collection whose elements were checked.
	/// </summary>
	[DefaultValueAttribute("(For the \"{TargetCollectionOwnerType}.{TargetCollectionPropertyName}\" collection" +
		" elements).")]
	[LocalizableAttribute(true)]
	[CategoryAttribute("Format")]
	string MessageTemplateCollectionValidationMessageSuffix {
		get;
		set;
	}
}

/// <summary>
/// Checks are stated about the whole object, so the template names {TargetObject} and {Criteria}
/// instead of a property.
/// </summary>
[DescriptionAttribute("Defines templates for the messages displayed when RuleCriteria validation rule" +
	"s are broken.")]
public interface IModelMessageTemplateRuleCriteria : IModelMessageTemplateRuleBase, IModelMessageTemplateRuleCollectionProperty {
	
	[DefaultValueAttribute("The \"{TargetObject}\" object must satisfy the following criteria: \"{Criteria}\".")]
	[LocalizableAttribute(true)]
	[CategoryAttribute("Format")]
	string MessageTemplateMustSatisfyCriteria {
		get;
		set;
	}
}

[DescriptionAttribute("Defines templates for the messages displayed when RuleFromBoolProperty validat" +
	"ion rules are broken.")]
public interface IModelMessageTemplateRuleFromBoolProperty : IModelMessageTemplateRuleBase, IModelMessageTemplateRuleCollectionProperty {
	
	[DefaultValueAttribute("\"{TargetPropertyName}\" must be set to true.")]
	[LocalizableAttribute(true)]
	[CategoryAttribute("Format")]
	string MessageTemplateMustBeTrue {
		get;
		set;
	}
}

[DescriptionAttribute("Defines templates for the messages displayed when RuleIsReferenced validation" +
	" rules are broken.")]
public interface IModelMessageTemplateRuleIsReferenced : IModelMessageTemplateRuleBase, IModelMessageTemplateRuleCollectionProperty, IModelMessageTemplateRuleSearchObject {
	
	[DefaultValueAttribute("The \"{TargetObject}\" object must be referenced.")]
	[LocalizableAttribute(true)]
	[CategoryAttribute("Format")]
	string MessageTemplateMustBeReferenced {
		get;
		set;
	}
}

[DescriptionAttribute("Defines templates for the messages displayed when RuleObjectExists validation" +
	" rules are broken.")]
public interface IModelMessageTemplateRuleObjectExists : IModelMessageTemplateRuleBase, IModelMessageTemplateRuleCollectionProperty, IModelMessageTemplateRuleSearchObject {
	
	/// <summary>
	/// Names only {Criteria}, with no target object or property placeholder.
	/// </summary>
	[DefaultValueAttribute("The objects that satisfy the \"{Criteria}\" criteria must exist.")]
	[LocalizableAttribute(true)]
	[CategoryAttribute("Format")]
	string MessageTemplateMustExist {
		get;
		set;
	}
}

[DescriptionAttribute("Defines templates for the messages displayed when RuleRange validation rules" +
	" are broken.")]
public interface IModelMessageTemplateRuleRange : IModelMessageTemplateRuleBase, IModelMessageTemplateRuleCollectionProperty {
	
	/// <summary>
	/// The wording states that the limits are inclusive, so a range of 1 to 10 is described as
	/// accepting both 1 and 10.
	/// </summary>
	[DefaultValueAttribute("\"{TargetPropertyName}\" must be within the \"{MinimumValue}\" and \"{MaximumValue}" +
		"\" range, boundaries are included.")]
	[LocalizableAttribute(true)]
	[CategoryAttribute("Format")]
	string MessageTemplateMustBeInRange {
		get;
		set;
	}
}

[DescriptionAttribute("Defines templates for the messages displayed when RuleRegularExpression valid" +
	"ation rules are broken.")]
public interface IModelMessageTemplateRuleRegularExpression : IModelMessageTemplateRuleBase, IModelMessageTemplateRuleCollectionProperty {
	
	[DefaultValueAttribute("\"{TargetPropertyName}\" must match the following pattern: \"{Pattern}\".")]
	[LocalizableAttribute(true)]
	[CategoryAttribute("Format")]
	string MessageTemplateMustMatchPattern {
		get;
		set;
	}
}

[DescriptionAttribute("Defines templates for the messages displayed when RuleRequiredField validatio" +
	"n rules are broken.")]
public interface IModelMessageTemplateRuleRequiredField : IModelMessageTemplateRuleBase, IModelMessageTemplateRuleCollectionProperty {
	
	/// <summary>
	/// IModelMessageTemplateRuleRequiredForAtLeast1Property declares a property with this same name
	/// on a separate interface, so the two texts are set independently.
	/// </summary>
	[DefaultValueAttribute("\"{TargetPropertyName}\" must not be empty.")]
	[LocalizableAttribute(true)]
	[CategoryAttribute("Format")]
	string MessageTemplateMustNotBeEmpty {
		get;
		set;
	}
}

/// <summary>
/// The default ends in a colon and a space, so any text placed after it follows on directly.
/// </summary>
[DescriptionAttribute("Defines common templates for the messages displayed when object searching val" +
	"idation rules are broken.")]
public interface IModelMessageTemplateRuleSearchObject : IModelMessageTemplateRuleBase, IModelMessageTemplateRuleCollectionProperty {
	
	[DefaultValueAttribute("The following objects are found: ")]
	[LocalizableAttribute(true)]
	[CategoryAttribute("Format")]
	string MessageTemplateFoundObjects {
		get;
		set;
	}
}

/// <summary>
/// Five templates, one per comparison kind, all built from {TargetPropertyName} and {OperandValue}.
/// </summary>
[DescriptionAttribute("Defines templates for the messages displayed when RuleStringComparison valida" +
	"tion rules are broken.")]
public interface IModelMessageTemplateRuleStringComparison : IModelMessageTemplateRuleBase, IModelMessageTemplateRuleCollectionProperty {
	
	[DefaultValueAttribute("\"{TargetPropertyName}\" must contain \"{OperandValue}\".")]
	[LocalizableAttribute(true)]
	[CategoryAttribute("Format")]
	string MessageTemplateMustContain {
		get;
		set;
	}
	
	[DefaultValueAttribute("\"{TargetPropertyName}\" must begin with \"{OperandValue}\".")]
	[LocalizableAttribute(true)]
	[CategoryAttribute("Format")]
	string MessageTemplateMustBeginWith {
		get;
		set;
	}
	
	[DefaultValueAttribute("\"{TargetPropertyName}\" must end with \"{OperandValue}\".")]
	[LocalizableAttribute(true)]
	[CategoryAttribute("Format")]
	string MessageTemplateMustEndWith {
		get;
		set;
	}
	
	[DefaultValueAttribute("\"{TargetPropertyName}\" must be equal to \"{OperandValue}\".")]
	[LocalizableAttribute(true)]
	[CategoryAttribute("Format")]
	string MessageTemplateMustBeEqual {
		get;
		set;
	}
	
	[DefaultValueAttribute("\"{TargetPropertyName}\" must not be equal to \"{OperandValue}\".")]
	[LocalizableAttribute(true)]
	[CategoryAttribute("Format")]
	string MessageTemplateMustNotBeEqual {
		get;
		set;
	}
}

[DescriptionAttribute("Defines templates for the messages displayed when RuleUniqueValue validation" +
	" rules are broken.")]
public interface IModelMessageTemplateRuleUniqueValue : IModelMessageTemplateRuleBase, IModelMessageTemplateRuleCollectionProperty, IModelMessageTemplateRuleSearchObject {
	
	/// <summary>
	/// {TargetPropertyName} appears twice in the default, so any substitution has to replace every
	/// occurrence, not just the first.
	/// </summary>
	[DefaultValueAttribute("There is an object with the same value specified for \"{TargetPropertyName}\". \"{T" +
		"argetPropertyName}\" values must be unique.")]
	[LocalizableAttribute(true)]
	[CategoryAttribute("Format")]
	string MessageTemplateMustBeUnique {
		get;
		set;
	}
}

/// <summary>
/// Six templates, one per relational operator, each comparing {TargetPropertyName} with
/// {RightOperand`}; the equality pair repeats the string-comparison wording but uses a different
/// placeholder.
/// </summary>
[DescriptionAttribute("Defines templates for the messages displayed when RuleValueComparison valida" +
	"tion rules are broken.")]
public interface IModelMessageTemplateRuleValueComparison : IModelMessageTemplateRuleBase, IModelMessageTemplateRuleCollectionProperty {
	
	[DefaultValueAttribute("\"{TargetPropertyName}\" must be equal to \"{RightOperand}\".")]
	[LocalizableAttribute(true)]
	[CategoryAttribute("Format")]
	string MessageTemplateMustBeEqualToOperand {
		get;
		set;
	}
	
	[DefaultValueAttribute("\"{TargetPropertyName}\" must be greater than \"{RightOperand}\".")]
	[LocalizableAttribute(true)]
	[CategoryAttribute("Format")]
	string MessageTemplateMustBeGreaterThanOperand {
		get;
		set;
	}
	
	[DefaultValueAttribute("\"{TargetPropertyName}\" must be greater than or equal to \"{RightOperand}\".")]
	[LocalizableAttribute(true)]
	[CategoryAttribute("Format")]
	string MessageTemplateMustBeGreaterThanOrEqualToOperand {
		get;
		set;
	}
	
	[DefaultValueAttribute("\"{TargetPropertyName}\" must be less than \"{RightOperand}\".")]
	[LocalizableAttribute(true)]
	[CategoryAttribute("Format")]
	string MessageTemplateMustBeLessThanOperand {
		get;
		set;
	}
	
	[DefaultValueAttribute("\"{TargetPropertyName}\" must be less than or equal to \"{RightOperand}\".")]
	[LocalizableAttribute(true)]
	[CategoryAttribute("Format")]
	string MessageTemplateMustBeLessThanOrEqualToOperand {
		get;
		set;
	}
	
	[DefaultValueAttribute("\"{TargetPropertyName}\" must not be equal to \"{RightOperand}\".")]
	[LocalizableAttribute(true)]
	[CategoryAttribute("Format")]
	string MessageTemplateMustNotBeEqualToOperand {
		get;
		set;
	}
}
