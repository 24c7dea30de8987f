/*
 * Checks through reflection and direct calls that Resources returns its bitmaps and icon at the
 * expected sizes, keeps a culture that has no translation, and reuses one ResourceManager.
 */
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Reflection;
using MapManager.Properties;
using Xunit;

namespace MapManager.Tests {
    public class ResourcesTests {
        [Fact]
        public void EveryBitmapPropertyReturnsItsImage() {
            PropertyInfo[] properties = typeof(Resources).GetProperties(BindingFlags.Static | BindingFlags.NonPublic)
                .Where(p => p.PropertyType == typeof(Bitmap)).ToArray();
            // The count is fixed, so adding or removing a bitmap resource fails here until the
            // number changes.
            Assert.Equal(22, properties.Length);
            foreach (PropertyInfo property in properties) {
                Bitmap bitmap = (Bitmap)property.GetValue(null);
                Assert.NotNull(bitmap);
                string name = property.Name;
                // Only names ending in 16 or 24 carry a size: for Save24 the last two characters
                // parse to 24, so the bitmap must be 24x24.
                if (name.EndsWith("16") || name.EndsWith("24")) {
                    int size = int.Parse(name.Substring(name.Length - 2));
                    Assert.Equal(new Size(size, size), bitmap.Size);
                }
            }
        }

        [Fact]
        public void IconLoads() {
            Icon icon = Resources.MapManager;
            Assert.NotNull(icon);
            Assert.Equal(new Size(16, 16), icon.Size);
        }

        [Fact]
        public void CultureWithoutTranslationFallsBackToNeutralResources() {
            CultureInfo french = new CultureInfo("fr-FR");
            Resources.Culture = french;
            try {
                Assert.Same(french, Resources.Culture);
                Assert.Equal(new Size(24, 24), Resources.Save24.Size);
                Assert.NotNull(Resources.MapManager);
            }
            finally {
                // Culture is shared static state, so resetting it keeps fr-FR from reaching other
                // tests.
                Resources.Culture = null;
            }
        }

        [Fact]
        public void ResourceManagerIsMadeOnceAndFindsResourcesByName() {
            // Two reads returning one instance show the manager is created once.
            Assert.Same(Resources.ResourceManager, Resources.ResourceManager);
            Assert.Equal("MapManager.Properties.Resources", Resources.ResourceManager.BaseName);
            Assert.IsType<Bitmap>(Resources.ResourceManager.GetObject("Save16"));
        }
    }
}
