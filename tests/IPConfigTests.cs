/*
 * Tests the updater and the embedded images. Web_update.Main runs against files prepared in the
 * temp folder and the version file under stubs, then version.txt and any ipconfig.exe there are
 * checked. Both update tests read that version file, so the test that rewrites it puts it back.
 */
using IPConfig.My.Resources;
using System;
using System.Drawing;
using System.IO;
using Xunit;

namespace IPConfig.Tests
{
    public class Web_updateTests
    {
        // The version that the stand-in serves
        private static readonly string served = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../stubs/updates/wp-content/uploads/ipconfig/version.html");

        // Needs the stand-in update server (stubs/update_server.py) as http_proxy, and MONO_IOMAP=all.
        [Fact]
        public void MainSavesTheServedVersionAndDeletesTheLeftoverDownload()
        {
            string temp = Path.GetTempPath();
            string leftover = Path.Combine(temp, "ipconfig.exe");
            // An empty ipconfig.exe in temp must be gone once Main returns.
            File.WriteAllText(leftover, "");
            // The old text is longer than the served one, so equality fails if Main only
            // overwrites its start.
            File.WriteAllText(Path.Combine(temp, "version.txt"), "an older, longer text");
            Web_update.Main();
            Assert.Equal(File.ReadAllText(served), File.ReadAllText(Path.Combine(temp, "version.txt")));
            Assert.False(File.Exists(leftover));
        }

        [Fact]
        public void MainComparesVersionsAsNumbersNotText()
        {
            string temp = Path.GetTempPath();
            string offered = File.ReadAllText(served);
            // With no earlier ipconfig.exe, the final assertion shows that Main downloaded
            // nothing.
            File.Delete(Path.Combine(temp, "ipconfig.exe"));
            // The program's own version, 1.0.0.0, with an ending newline: not newer, so Main asks nothing (with no display, asking fails here)
            File.WriteAllText(served, "1.0.0.0\n");
            try
            {
                Web_update.Main();
            }
            finally
            {
                // Restoring in finally keeps the served version intact for the other test even if
                // Main throws.
                File.WriteAllText(served, offered);
            }
            Assert.False(File.Exists(Path.Combine(temp, "ipconfig.exe")));
        }
    }

    public class ResourcesTests
    {
        [Fact]
        public void EachImageLoadsAsABitmap()
        {
            // Each resource must come back as a Bitmap, not merely non-null.
            Assert.All(new object[] { Resources.button_hover2, Resources.button2, Resources.button2_disabled, Resources.ipconfig, Resources.sep }, image => Assert.IsType<Bitmap>(image));
        }
    }
}
