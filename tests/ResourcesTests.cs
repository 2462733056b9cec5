/*
 * Reflects over the non-public static Bitmap properties of Resources to collect each image's size.
 * One test expects exactly 32 non-empty images; the other sets Resources.Culture to de-DE, expects
 * the same sizes as before, then resets it to null.
 */
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Reflection;
using cofinet.Properties;
using Xunit;

namespace cofinet.Tests {
    public class ResourcesTests {
        static Size[] ImageSizes() {
            // GetValue(null, null) reads a static, non-indexed property.
            return typeof(Resources).GetProperties(BindingFlags.Static | BindingFlags.NonPublic)
                .Where(p => p.PropertyType == typeof(Bitmap))
                .Select(p => ((Bitmap)p.GetValue(null, null)).Size)
                .ToArray();
        }

        [Fact]
        public void EveryBitmapPropertyReturnsItsImage() {
            Size[] sizes = ImageSizes();
            Assert.Equal(32, sizes.Length);
            Assert.All(sizes, size => Assert.False(size.IsEmpty));
        }

        [Fact]
        public void CultureWithoutTranslationFallsBackToNeutralImages() {
            Size[] neutral = ImageSizes();
            try {
                Resources.Culture = new CultureInfo("de-DE");
                Assert.Equal(neutral, ImageSizes());
            } finally {
                // Resources.Culture is static and shared across tests, so it is reset even when
                // the assertion fails.
                Resources.Culture = null;
            }
            Assert.Null(Resources.Culture);
            Assert.Equal(neutral, ImageSizes());
        }
    }
}
