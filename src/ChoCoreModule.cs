/*
 * Registers this module's localization source with the ABP framework in Initialize. The DependsOn
 * attribute makes ABP initialize the shared compliance module before this one.
 */
using Abp.Modules;
using Abp.Reflection.Extensions;
using Peltafen.Compliance.ChoModule.Localization;

namespace Peltafen.Compliance.ChoModule
{
    [DependsOn(typeof(ComplianceCoreSharedModule))]
    public class ChoCoreModule : AbpModule
    {
        public override void Initialize()
        {
            // The extension and the source added below share ChoConsts.LocalizationSourceName,
            // which ties the two registrations together.
            Configuration.Localization.Sources.Extensions.Add(
                new MultiTenancySideConditionalLocalizationSourceExtensionInfo(ChoConsts.LocalizationSourceName));

            Configuration.Localization.Sources.Add(
                new MultiTenancySideConditionalLocalizationSourceInfo(
                    ChoConsts.LocalizationSourceName,
                    null,
                    typeof(ChoCoreModule).GetAssembly(),
                    "Peltafen.Compliance.ChoModule.Localization.Core"));
        }
    }
}
