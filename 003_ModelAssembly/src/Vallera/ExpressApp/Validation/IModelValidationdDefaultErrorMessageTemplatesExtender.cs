/*
 * Extends the validation model's default error-message template node. Each per-rule template
 * getter is re-declared with `new`, which hides the base member of the same name. One more
 * template group is added for rules built from property value validators. The logic in
 * ModelRuleFromIPropertyValueValidator casts the application's ErrorMessageTemplates node to this
 * interface to read its defaults.
 */
using DevExpress.Persistent.Validation;
namespace Vallera.ExpressApp.Validation {
    public interface IModelValidationdDefaultErrorMessageTemplatesExtender : IModelValidationdDefaultErrorMessageTemplates {
        new IModelMessageTemplateRuleBase RuleBase{ get; }
        new IModelMessageTemplateRuleCollectionProperty RuleCollectionProperty { get; }
        new IModelMessageTemplateRuleRequiredField RuleRequiredField { get; }
        new IModelMessageTemplateRuleFromBoolProperty RuleFromBoolProperty { get; }
        new IModelMessageTemplateRuleRange RuleRange { get; }
        new IModelMessageTemplateRuleValueComparison RuleValueComparison { get; }
        new IModelMessageTemplateRuleStringComparison RuleStringComparison { get; }
        new IModelMessageTemplateRuleRegularExpression RuleRegularExpression { get; }
        new IModelMessageTemplateRuleCriteria RuleCriteria { get; }
        new IModelMessageTemplateRuleSearchObject RuleSearchObject { get; }
        new IModelMessageTemplateRuleObjectExists RuleObjectExists { get; }
        new IModelMessageTemplateRuleUniqueValue RuleUniqueValue { get; }
        new IModelMessageTemplateRuleIsReferenced RuleIsReferenced { get; }
        new IModelMessageTemplateRuleCombinationOfPropertiesIsUnique RuleCombinationOfPropertiesIsUnique { get; }
        new IModelMessageTemplateRuleRequiredForAtLeast1Property RuleRequiredForAtLeast1Property { get; }
        /// <summary>
        /// This is the only member declared without `new`, because it has no counterpart in the
        /// base interface. The rule logic reads its default message templates from this group.
        /// </summary>
        IModelMessageTemplateRuleFromIPropertyValueValidatorProperties RuleFromIPropertyValueValidatorProperties {
            get;
        }
    }
}
