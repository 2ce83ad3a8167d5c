using Abp.Localization.Dictionaries;
using Abp.Localization.Dictionaries.Xml;
using Abp.MultiTenancy;
using System.Reflection;

namespace Peltafen.Compliance.ChoModule.Localization
{
    /// <summary>
    /// Localization source over the XML files embedded in an assembly under a root namespace.
    /// </summary>
    public class MultiTenancySideConditionalLocalizationSourceInfo : DictionaryBasedLocalizationSource
    {
        /// <summary>
        /// Side the texts are meant for; null serves host and tenants alike.
        /// </summary>
        public MultiTenancySides? MultiTenancySide { get; }

        public MultiTenancySideConditionalLocalizationSourceInfo(string name, MultiTenancySides? multiTenancySide, Assembly assembly, string rootNamespace)
            : base(name, new XmlEmbeddedFileLocalizationDictionaryProvider(assembly, rootNamespace))
        {
            MultiTenancySide = multiTenancySide;
        }
    }
}
