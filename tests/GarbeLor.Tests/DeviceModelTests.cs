/*
 * Checks the device model without a form: saving and reopening a configuration, mapping values
 * into an older layout, section sizes, and the Serialization helpers. Most tests build a load with
 * Device.FileNew and change it through GetSection, casting the result to the section type and
 * editing it in place, so the changes are in the load before it is saved, mapped or serialized.
 * The Serialization tests read into objects that already exist and check what is kept, filled or
 * thrown.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using GarbeLor;
using GarbeLor.Device;
using GarbeLor.Views;
using Xunit;

namespace GarbeLor.Tests
{
    public class DeviceModelTests
    {
        [Fact]
        public void SavedConfigurationOpensAgainAsTheSameLayoutWithItsValues()
        {
            Device.Device device = new Device.Device();
            device.FileNew();
            SYSTEM_PARAMADVANCED sys = (SYSTEM_PARAMADVANCED)device.ActiveLoad.GetSection(VARACCESS.PARAMSYS);
            // A nested setpoint and the title are changed so both deep section data and load data
            // must survive the round trip.
            sys.alarm[2].dat[1].setpoint = 12.5f;
            device.ActiveLoad.Title = "North Well";
            string file = Ui.TempFile();
            Assert.True(device.FileSave(file));

            Device.Device other = new Device.Device();
            Assert.True(other.FileOpen(file));
            // Equal ranges show the reopened file picked the same layout, and Origin marks the
            // load as read from a file.
            Assert.Equal(device.ActiveLoad.GetRange(), other.ActiveLoad.GetRange());
            Assert.Equal("North Well", other.ActiveLoad.Title);
            SYSTEM_PARAMADVANCED read = (SYSTEM_PARAMADVANCED)other.ActiveLoad.GetSection(VARACCESS.PARAMSYS);
            Assert.Equal(12.5f, read.alarm[2].dat[1].setpoint);
            Assert.Equal(CONFIG_SOURCE.ConfigFromFile, other.ActiveLoad.Origin);
            File.Delete(file);
        }

        [Fact]
        public void ExportCarriesARuntimeValueAndArchiveAndDisplayVariablesByNameIntoAnotherLayout()
        {
            Device.Device device = new Device.Device();
            device.FileNew();
            SYSTEM_PARAMADVANCED sys = (SYSTEM_PARAMADVANCED)device.ActiveLoad.GetSection(VARACCESS.PARAMSYS);
            sys.sc[1].calGasValue = 4.75f;
            sys.rolloverTime = 7;
            // A ticks variable: its key has the top bit set.
            VAR_ATTRIBUTE analysisTime = device.ActiveLoad.Items.First(i => i.Name == "Analysis Time").Va;
            ((ARCHIVE_SETUP)device.ActiveLoad.GetSection(VARACCESS.PARAMARCH)).variable[0] = analysisTime;
            ((LCD_SETUP[])device.ActiveLoad.GetSection(VARACCESS.PARAMDISP))[0].variable = analysisTime;

            // DeviceCreate builds a load for the named layout range; a null result would mean no
            // such range.
            IDeviceDb older = device.DeviceCreate("Rev. 6.3 - 6.6");
            Assert.NotNull(older);
            // Maps the FILESTORE items of the active load into the older load; the archive and
            // display variables are compared with the key the older layout gives Analysis Time,
            // since the test name says variables are matched by name.
            device.MapFromActiveLoad(new Device.Device.ImportItems(VARACCESS.FILESTORE), older);
            SYSTEM_PARAMADVANCED mapped = (SYSTEM_PARAMADVANCED)older.GetSection(VARACCESS.PARAMSYS);
            Assert.Equal(4.75f, mapped.sc[1].calGasValue);
            Assert.Equal(7, mapped.rolloverTime);
            uint key = older.Items.First(i => i.Name == "Analysis Time").Va.key;
            Assert.Equal(key, ((ARCHIVE_SETUP)older.GetSection(VARACCESS.PARAMARCH)).variable[0].key);
            Assert.Equal(key, ((LCD_SETUP[])older.GetSection(VARACCESS.PARAMDISP))[0].variable.key);
        }

        [Fact]
        public void SectionSizesMatchTheUnitsLayout()
        {
            Assert.Equal(7u, Serialization.ObjectSize(new FILE_HEADER()));
            Assert.Equal(10u, Serialization.ObjectSize(new SYSTEM_CONTROL()));
            Assert.Equal(76u, Serialization.ObjectSize(new VAR_TREND()));
            IDeviceDb load = new Device.Device().Items[0];
            Assert.Equal(304u, load.GetSize(VARACCESS.TREND));
            // Byte counts of the packed layout; the comm section is 2 bytes of address and mode,
            // 16 of counts and 8000 of keys, which matches the Modbus test reading counts from
            // byte 2 and keys from byte 18.
            Assert.Equal(2u + 16u + 8000u, load.GetSize(VARACCESS.PARAMCOMM));
        }

        [Fact]
        public void EveryLayoutKeepsTheControlSectionReadIntoIt()
        {
            foreach (IDeviceDb db in new Device.Device().Items)
            {
                // Fills the control section with 1, 2, 3 and so on, so bytes differ by place;
                // reading them in and writing them out must give the same bytes back, which fails
                // if the section type skips or reorders any byte.
                byte[] bytes = Enumerable.Range(1, (int)db.GetSize(VARACCESS.CONTROL)).Select(b => (byte)b).ToArray();
                // The second argument names the failing layout in the assertion message.
                Assert.True(bytes.Length >= 10, db.GetRange());
                Serialization.Deserialize(db.GetSection(VARACCESS.CONTROL), new MemoryStream(bytes));
                MemoryStream read = new MemoryStream();
                Serialization.Serialize(db.GetSection(VARACCESS.CONTROL), read);
                Assert.Equal(bytes, read.ToArray());
            }
        }

        [Fact]
        public void EveryLayoutsFileSizeIsItsOwn()
        {
            HashSet<uint> sizes = new HashSet<uint>();
            Device.Device device = new Device.Device();
            foreach (IDeviceDb db in device.Items)
            {
                // Rev. 6.0 and 6.1 share one layout, so only the first of them is ever recognised.
                if (db.GetRange().StartsWith("Rev. 6.1"))
                    continue;
                // HashSet.Add returns false for a FILESTORE size already seen, failing with that
                // layout's range.
                Assert.True(sizes.Add(db.GetSize(VARACCESS.FILESTORE)), db.GetRange());
            }
        }

        [Fact]
        public void DeserializeFillsNestedObjectsInPlace()
        {
            SYSTEM_RESULTADVANCED3 source = new SYSTEM_RESULTADVANCED3();
            source.StagedInput[1].lnOutput[1] = 3.5f;
            source.din[5] = true;
            source.systemState.value = 9;
            MemoryStream stream = new MemoryStream();
            Serialization.Serialize(source, stream);

            SYSTEM_RESULTADVANCED3 target = new SYSTEM_RESULTADVANCED3();
            STAGED_VALUE staged = target.StagedInput[1];
            BitArray din = target.din;
            // The nested objects are taken before Deserialize, so the Same checks below show they
            // were filled in place and not replaced.
            Serialization.Deserialize(target, stream);

            Assert.Same(staged, target.StagedInput[1]);
            Assert.Same(din, target.din);
            Assert.Equal(3.5f, staged.lnOutput[1]);
            Assert.True(din[5]);
            // The value 9 read back into systemState gives the text Tape Run.
            Assert.Equal("Tape Run", target.systemState.ToString());
        }

        [Fact]
        public void DeserializeKeepsWhatAShortStreamDoesNotReach()
        {
            MODBUS_INFO info = new MODBUS_INFO();
            info.list[10] = 77;
            // Worked example: byte 5 is the address, byte 1 the mode (Enron), and bytes 3, 0 the
            // first count as a little-endian 16-bit 3; the stream ends there, so list[10] keeps
            // its 77.
            MemoryStream stream = new MemoryStream(new byte[] { 5, 1, 3, 0 });
            Serialization.Deserialize(info, stream);
            Assert.Equal(5, info.address);
            Assert.Equal(MODBUS_TYPE.ModbusModeEnron, info.operationMode);
            Assert.Equal(3, info.count[0]);
            Assert.Equal(77u, info.list[10]);

            // Three bytes end inside the 16-bit count, and a field cut short throws
            // EndOfStreamException rather than being kept.
            Assert.Throws<EndOfStreamException>(() => Serialization.Deserialize(info, new MemoryStream(new byte[] { 5, 1, 3 })));
        }

        [Fact]
        public void TagItemReachesFieldsElementsAndBits()
        {
            SYSTEM_RESULTADVANCED result = new SYSTEM_RESULTADVANCED();
            // For this field name GetValue gives null.
            Assert.Null(new TagItem(6, result, "boardTemperatureF").GetValue());

            // With an index, a TagItem addresses one element of an array field, and below one bit
            // of a BitArray field; setting bit 4 must leave bit 3 clear.
            TagItem ai = new TagItem(6, result, "ai", 1);
            ai.SetValue(2.25f);
            Assert.Equal(2.25f, result.ai[1]);
            Assert.Equal(2.25f, ai.GetValue());

            TagItem bit = new TagItem(6, result, "alarmSystem", 4);
            bit.SetValue(true);
            Assert.True(result.alarmSystem[4]);
            Assert.Equal(true, bit.GetValue());
            Assert.False(result.alarmSystem[3]);
        }

        [Fact]
        public void CaptionsAndTextBuffersFollowTheirRules()
        {
            // A space goes before each capital after the first letter and the first letter is
            // capitalised: archiveIndex gives Archive Index.
            Assert.Equal("Archive Index", Serialization.ToCaption("archiveIndex"));
            Assert.Equal("Di Active One Shot", Serialization.ToCaption("DiActiveOneShot"));

            char[] buffer = "ABCDEFGH".ToCharArray();
            // Writing xyz over ABCDEFGH zeroes the rest, so index 7 reads zero and the buffer
            // reads back as xyz.
            Serialization.StringToArray(buffer, "xyz");
            Assert.Equal("xyz", Serialization.ArrayToString(buffer));
            Assert.Equal('\0', buffer[7]);
            // Text longer than the buffer is cut to its 8 chars, and with no zero left
            // ArrayToString gives all 8.
            Serialization.StringToArray(buffer, "0123456789");
            Assert.Equal("01234567", Serialization.ArrayToString(buffer));

            // Worked example: 86405 s is 1 day and 5 s after midnight of 1 January 2000.
            Assert.Equal(new DateTime(2000, 1, 2, 0, 0, 5), Serialization.TimestampToDateTime(86405));
        }
    }
}
