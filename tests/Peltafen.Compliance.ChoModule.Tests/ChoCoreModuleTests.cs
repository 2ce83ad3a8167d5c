/*
 * Boots ChoCoreModule and checks that its localization source answers lookups by key.
 */
using Abp;
using Abp.Localization;
using System.Globalization;
using Xunit;

namespace Peltafen.Compliance.ChoModule.Tests
{
    public class ChoCoreModuleTests
    {
        [Fact]
        public void Loaded_module_serves_its_texts()
        {
            using (var bootstrapper = AbpBootstrapper.Create<ChoCoreModule>())
            {
                bootstrapper.Initialize();
                var source = bootstrapper.IocManager.Resolve<ILocalizationManager>().GetSource(ChoConsts.LocalizationSourceName);

                Assert.Equal("Uso del servicio", source.GetString("CheckOneServiceUsage", new CultureInfo("es")));
                // Both cultures are expected to yield the same Spanish text.
                Assert.Equal("Uso del servicio", source.GetString("CheckOneServiceUsage", new CultureInfo("en")));
                // A missing key does not throw here: the source returns the key in sentence case
                // inside brackets, so NoSuchText becomes [No such text].
                Assert.Equal("[No such text]", source.GetString("NoSuchText", new CultureInfo("es")));
            }
        }
    }
}
