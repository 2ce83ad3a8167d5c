namespace Peltafen.Compliance.ChoModule
{
    /// <summary>
    /// Constants shared by the Cho module.
    /// </summary>
    public static class ChoConsts
    {
        /// <summary>
        /// Name of the localization source that holds the module's texts.
        /// </summary>
        public const string LocalizationSourceName = "Cho";
    }
}
