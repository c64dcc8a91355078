/*
 * Checks two helpers without a window: FileNaming's string rules and saved settings, and the
 * network list's merging, saving and loading.
 */
using System.IO;
using Xunit;

namespace GarbeLor.Tests
{
    public class ProgramPartsTests
    {
        [Fact]
        public void FileNamingRules()
        {
            // Outer spaces are trimmed and '/' and ':' become '_', while the inner space stays.
            Assert.Equal("Well_7_ North", FileNaming.CleanDeviceFileName("  Well/7: North "));
            Assert.Equal("Unit A - site", FileNaming.CombineNames("Unit A", "/data/configs/site.hzn"));
            // A 120-character name plus the file's base name is cut to 128 characters.
            Assert.Equal(128, FileNaming.CombineNames(new string('x', 120), "longname.hzn").Length);
            // Takes the part before " - ", or the whole string when there is none.
            Assert.Equal("Unit A", FileNaming.GetDeviceName("Unit A - site"));
            Assert.Equal("Unit A", FileNaming.GetDeviceName("Unit A"));

            FileNaming naming = new FileNaming();
            Assert.False(naming.IsEnabled);
            naming.IsEnabled = true;
            string saved = naming.GetSetupParameters();
            Assert.DoesNotContain("+", saved);
            Assert.True(new FileNaming(saved).IsEnabled);
            // '?' becomes '_' and ".hzn" is added.
            Assert.Equal("Unit_B.hzn", naming.CreateName("Unit?B"));
        }

        [Fact]
        public void NetworkListSavesLoadsAndMergesByMac()
        {
            // A second Add with the same MAC replaces the first unit's name and address, so three
            // adds give two items.
            NetworkDiscoveryTelegramList list = new NetworkDiscoveryTelegramList();
            NetworkDiscoveryTelegram unit = new NetworkDiscoveryTelegram();
            unit.MACAddress = "000698::0A0B0C";
            unit.AssignedIPAddress = "10.1.2.3";
            unit.DeviceName = "First";
            list.Add(unit);
            NetworkDiscoveryTelegram again = new NetworkDiscoveryTelegram();
            again.MACAddress = "000698::0A0B0C";
            again.AssignedIPAddress = "10.1.2.4";
            again.DeviceName = "Renamed";
            list.Add(again);
            NetworkDiscoveryTelegram other = new NetworkDiscoveryTelegram();
            other.MACAddress = "000698::0D0E0F";
            list.Add(other);
            Assert.Equal(2, list.Count);

            string file = Ui.TempFile(".netdev");
            list.Save(file);
            NetworkDiscoveryTelegramList loaded = new NetworkDiscoveryTelegramList();
            loaded.Load(file);
            Assert.Equal(2, loaded.Count);
            Assert.Equal("Renamed://10.1.2.4", loaded[0].ToString());
            Assert.Equal(other, loaded[1]);

            // Loading a path never written leaves the list empty, dropping what was loaded before.
            loaded.Load(Ui.TempFile(".netdev"));
            Assert.Empty(loaded);
        }
    }
}
