using Abp.Modules;

namespace Peltafen.Compliance
{
    /// <summary>
    /// Shared module of the compliance application that the feature modules depend on.
    /// </summary>
    public class ComplianceCoreSharedModule : AbpModule
    {
    }
}
