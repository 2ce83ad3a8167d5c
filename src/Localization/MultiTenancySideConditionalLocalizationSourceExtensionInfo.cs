/*
 * Adds this module's embedded XML texts to an already defined localization source chosen by name,
 * instead of defining a source of its own.
 */
using Abp.Localization.Dictionaries.Xml;
using Abp.Localization.Sources;

namespace Peltafen.Compliance.ChoModule.Localization
{
    /// <summary>
    /// Extends the named source with this module's embedded XML texts.
    /// </summary>
    public class MultiTenancySideConditionalLocalizationSourceExtensionInfo : LocalizationSourceExtensionInfo
    {
        /// <summary>
        /// The XML files are read from this class's assembly under the fixed namespace
        /// Peltafen.Compliance.ChoModule.Localization, whatever source name is passed.
        /// </summary>
        public MultiTenancySideConditionalLocalizationSourceExtensionInfo(string sourceName)
            : base(sourceName, new XmlEmbeddedFileLocalizationDictionaryProvider(
                typeof(MultiTenancySideConditionalLocalizationSourceExtensionInfo).Assembly,
                "Peltafen.Compliance.ChoModule.Localization"))
        {
        }
    }
}
