/*
 * Keeps one active device configuration and moves configuration data between it, files and the
 * per-revision databases registered in Items. Revision databases are tried in registration order:
 * DeviceOpen matches a device ID against their version strings, FileToDevice matches a file by its
 * serialized length, and DeviceCreate matches exact range text. The item that matches is cloned
 * into the active load or returned. Imports copy sections between two databases by serializing one
 * and deserializing into the other, then re-point variable keys by name so they stay valid in the
 * target revision. The static helpers build the sorted BrowsableItem list that those key
 * translations search.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Collections.ObjectModel;
using System.ComponentModel;		// Browsable

using GarbeLor;
using GarbeLor.Device;
using GarbeLor.Device.Rev50;
using GarbeLor.Device.Rev51_7;
using GarbeLor.Device.Rev58_9;
using GarbeLor.Device.Rev60;
using GarbeLor.Device.Rev61;
using GarbeLor.Device.Rev62;
using GarbeLor.Device.Rev63;
using GarbeLor.Device.Rev70;
using GarbeLor.Device.Rev72;
using GarbeLor.Device.Rev74;
using GarbeLor.Device.Rev77;
using GarbeLor.Device.Rev80;
using GarbeLor.Device.Rev86;    

namespace GarbeLor.Device
{
	public class Device
	{
		public const int GUID_LENGTH =				8;
		public const int GUID_OFFSET =				8;
		public const int DEVICE_TITLE_LEN =			128;
		public const int SAMPLES_PER_SECOND =		15;
		public const int MAX_ANALOG_INPUTS =		2;
		public const int MAX_ANALOG_OUTPUTS =		2;
		public const int MAX_DISCRETE_INPUTS =		4;
		public const int MAX_SOLENOID_OUTPUTS =		4;
		public const int MAX_PSEUDO_OUTPUTS =		4;
		public const int MAX_RELAY_OUTPUTS =		4;
		public const int MAX_USER_LEDS =			3;
		public const int ALARMBIT_BYPASS =			16;						// bit value in ALARMCODE_E
		public const int MAX_ALARM_USER =			8;						// # of user alarms, don't exceed # bits in ALARMCODE_E
		public const int MAX_ALARM_DI =				MAX_DISCRETE_INPUTS;	// mapping DI bits to the system alarm bits, creating enable/disable for each bit
		/// <summary>
		/// Watched alarms are the user alarms plus one per discrete input: 8 + 4 = 12.
		/// </summary>
		public const int MAX_ALARM_WATCH =			(MAX_ALARM_USER + MAX_ALARM_DI);
		public const int MAX_STREAM_QUEUE =			8;
		public const int MAX_STREAM_DATA =			2;
		public const int MAX_STREAM_CAL =			2;
		public const int STREAM_TITLE_LEN =			64;
		public const int MAX_STREAM_EVENT =			4;
		/// <summary>
		/// Stream IDs start at 1 so that 0 can mean no stream; 5 is the first value past the four
		/// real streams.
		/// </summary>
		public const int STREAMID_NOSTREAM =		   0;
		public const int STREAMID_0 =				1;
		public const int STREAMID_1 =				2;
		public const int STREAMID_CAL0 =			3;
		public const int STREAMID_CAL1 =			4;
		public const int STREAMID_INVALID =			5;


		/// <summary>
		/// Registration order matters: the lookups below return the first matching item, and
		/// FileNew uses the last one, so the newest revision goes at the end.
		/// </summary>
		public Device()
		{
			Items.Add(new Rev50.GarbeLor());
			Items.Add(new Rev51_7.GarbeLor());
			Items.Add(new Rev58_9.GarbeLor());
			Items.Add(new Rev60.GarbeLor());
			Items.Add(new Rev61.GarbeLor());
			Items.Add(new Rev62.GarbeLor());
			Items.Add(new Rev63.GarbeLor());
			Items.Add(new Rev70.GarbeLor());
			Items.Add(new Rev72.GarbeLor());
			Items.Add(new Rev74.GarbeLor());
			Items.Add(new Rev77.GarbeLor());
			Items.Add(new Rev80.GarbeLor());
			Items.Add(new Rev86.GarbeLor());
		}

		// public members
		public IDeviceDb ActiveLoad
		{
			get { return activeLoad;  }
		}

		/// <summary>
		/// Set only by DeviceOpen; FileOpen and FileNew leave it unchanged, and FileClose empties
		/// it.
		/// </summary>
		public string ActiveLoadRev
		{
			get { return activeLoadRev; }
		}

		public string ActiveLoadGuid
		{
			get { return activeLoadGuid; }
			// Null is stored as an empty string, so readers never get null back.
			set { activeLoadGuid = ((value != null) ? value : string.Empty); }
		}

		// Currently, tying import to syntax of DeviceRecognition string
		public string[] GetRevisionList()
		{
			// Two passes: the first sums the version counts to size the array, the second copies
			// the strings in Items order. An item with versions A,B followed by one with C gives
			// {A,B,C}.
			int index = 0;
			foreach (IDeviceDb iDb in Items)
			{
				index += iDb.GetVersions().Length;
			}

			string[] revList = new string[index];
			index = 0;
			foreach (IDeviceDb iDb in Items)
			{
				foreach (string rev in iDb.GetVersions())
				{
					revList[index++] = rev;
				}
			}

			return revList;
		}

		public string[] GetRangeList()
		{
			// One entry per registered item, in Items order, so index i here matches Items[i].
			string[] rangeList = new string[Items.Count];
			for (int i = 0; i < rangeList.Length; i++)
			{
				rangeList[i] = Items[i].GetRange();
			}
			return rangeList;
		}

		// return bool indicates success...there are different ways a file may not import current load
		// file import results in an active load independent of device load data (when the device doesn't load a device)
		public bool FileOpen(string fileName)
		{
			IDeviceDb iDev = FileToDevice(fileName);
			if (iDev != null)
			{
				// With nothing loaded, or when the current load came from a file or an unknown
				// source, the file simply replaces it.
				if (activeLoad == null)
				{
					activeLoad = iDev;
				}
				else
				{
					if ((activeLoad.Origin == CONFIG_SOURCE.ConfigFromFile) || (activeLoad.Origin == CONFIG_SOURCE.ConfigUnknown))
					{
						activeLoad = iDev;
					}
					else
					{
						// A load read from a unit keeps its own revision layout, and every section
						// of the file is mapped into it instead, so the unit's format is
						// preserved.
						MapLoadToActive(new ImportItems(VARACCESS.FILESTORE), iDev);
					}
				}
				return true;
			}
			return false;
		}

		public DeviceOpenError DeviceOpen(string deviceID)
		{
			// devID may have conditioning that breaks validity checks
			if (IsValidDeviceID(deviceID))
			{
				// Replace removes the prefix wherever it occurs, and the rest is searched for as a
				// substring of each version string. For example, the prefix followed by "Rev. 6.4"
				// is found in Rev63's version list. If nothing follows the prefix, the empty
				// remainder is contained in every version string, so the first registered item is
				// picked.
				string deviceRevRange = deviceID.Replace(DeviceRecognition, string.Empty);
				foreach (IDeviceDb iDev in Items)
				{
					foreach (string revision in iDev.GetVersions())
					{
						if (revision.Contains(deviceRevRange))
						{
							// The active load is a clone, so the registered entry stays available
							// for later lookups.
							activeLoad = (IDeviceDb)iDev.Clone();
							activeLoadRev = deviceRevRange;
							activeLoad.Origin = CONFIG_SOURCE.ConfigFromUnit;
							return DeviceOpenError.None;
						}
					}
				}
				return DeviceOpenError.Unsupported;
			}
			return DeviceOpenError.InvalidID;
		}

		public bool IsValidDeviceID(string deviceID)
		{
			// Valid means non-null, non-empty and containing the recognition prefix anywhere in
			// the string; the revision itself is not checked here.
			return ((deviceID != null) && (deviceID != string.Empty) && (deviceID.Contains(DeviceRecognition)));
		}

		public IDeviceDb DeviceCreate(string rangeData)
		{
			foreach (IDeviceDb iDev in Items)
			{
				// Exact ordinal match against GetRange, so "Rev. 6.3 - 6.6" selects the Rev63
				// database. Null is returned when nothing matches.
				if (iDev.GetRange() == rangeData)
				{
					return (IDeviceDb)iDev.Clone();
				}
			}

			return null;
		}

		// Replace the tagged data in the active load with equivalent values from a file
		// It's intended that these files only have tags that are interpreted, and are not
		// active memory maps directly to some device, unlike UINT files.
		// Example: I want to replace the alarm thresholds listed in runtime config only.
		public bool MapLoadToActive(Device.ImportItems imports, string fileName)
		{
			// Returns false if there is no active load to map into or the file matches no
			// registered revision.
			if (activeLoad != null)
			{
				IDeviceDb iDev = FileToDevice(fileName);
				if (iDev != null)
				{
					MapLoadToActive(imports, iDev);
					return true;
				}
			}
			return false;
		}

		public bool FileSave(string fileName)
		{
			return FileSave(fileName, activeLoad);
		}

		public bool FileSave(string fileName, IDeviceDb dev)
		{
			if (dev != null)
			{
				// The whole FILESTORE section is serialized to memory first, then written out.
				MemoryStream serStream = new MemoryStream();
				Serialization.Serialize(dev.GetSection(VARACCESS.FILESTORE), serStream);
				FileStream fileStream = new FileStream(fileName, FileMode.OpenOrCreate);
				// OpenOrCreate keeps an existing file's old bytes, so the file is truncated first.
				// Otherwise a shorter save would leave stale data at the end and change the length
				// FileToDevice uses to recognize the revision.
				fileStream.SetLength(0);
				serStream.WriteTo(fileStream);
				fileStream.Close();
				// Marks the saved database's header as written to a file.
				dev.GetHeader().SavedToFile = true;
				return true;
			}
			return false;
		}

		public void FileClose ()
		{
			activeLoad = null;
			activeLoadRev = string.Empty;
			activeLoadGuid = string.Empty;
		}

		public void FileNew()
		{
			// Starts a new load from the last registered item, the newest revision in the
			// constructor's list. The revision and GUID strings are left as they are.
			activeLoad = (IDeviceDb)Items[Items.Count - 1].Clone();
		}


		/// <summary>
		/// Prefix every valid device ID must contain; whatever follows it is matched against the
		/// version strings.
		/// </summary>
		private static string DeviceRecognition = "Mibedor H2S Analyzer: "; // + continue with rev #s...
		public class ImportItems
		{
			public ImportItems() { }
			/// <summary>
			/// Each single section turns on its own flag, and FILESTORE turns on all five. Any
			/// other section leaves every flag false, so nothing is imported.
			/// </summary>
			public ImportItems(VARACCESS type)
			{
				switch (type)
				{
					case VARACCESS.PARAMSYS:
						RuntimeConfig = true;
						break;
					case VARACCESS.PARAMARCH:
						ArchiveSetup = true;
						break;
					case VARACCESS.PARAMDISP:
						DisplaySetup = true;
						break;
					case VARACCESS.PARAMCOMM:
						CommunicationsSetup = true;
						break;
					case VARACCESS.EEROM:
						GainFactors = true;
						break;
					case VARACCESS.FILESTORE:
						RuntimeConfig = true;
						ArchiveSetup = true;
						DisplaySetup = true;
						CommunicationsSetup = true;
						GainFactors = true;
						break;
				}
			}
			public bool RuntimeConfig;
			public bool ArchiveSetup;
			public bool DisplaySetup;
			public bool CommunicationsSetup;
			public bool GainFactors;
		}

		public enum DeviceOpenError
		{
			None,
			InvalidID,
			Unsupported
		}

		public Collection<IDeviceDb> Items = new Collection<IDeviceDb>();
		private IDeviceDb activeLoad = null;
		private string activeLoadRev = string.Empty;
		private string activeLoadGuid = string.Empty;

		private IDeviceDb FileToDevice(string fileName)
		{
			// Basic file tests
			if (File.Exists(fileName))
			{
				FileInfo fileInfo = new FileInfo(fileName);
				// Check for same-size with any device serialization
				foreach (IDeviceDb iDev in Items)
				{
					// The revision is recognized by size alone: the first registered revision
					// whose serialized FILESTORE size equals the file length is taken. Two
					// revisions with the same size can't be told apart, and the earlier one wins.
					if (iDev.GetSize(VARACCESS.FILESTORE) == fileInfo.Length)
					{						
						IDeviceDb result = (IDeviceDb)iDev.Clone();
						byte[] fileData = new byte[fileInfo.Length];
						FileStream fileManager = new FileStream(fileInfo.FullName, FileMode.Open);
						fileManager.Read(fileData, 0, (int)fileInfo.Length);
						fileManager.Close();
						MemoryStream serStream = new MemoryStream(fileData);
						// The bytes are deserialized into a fresh clone, which is then marked as
						// coming from a file.
						Serialization.Deserialize(result.GetSection(VARACCESS.FILESTORE), serStream);
						result.Origin = CONFIG_SOURCE.ConfigFromFile;
						return result;
					}
				}
			}
			return null;
		}

		/// <summary>
		/// Mirror of MapLoadToActive: the active load is the source and dst is written, with the
		/// selected sections copied in the same order.
		/// </summary>
		public void MapFromActiveLoad(ImportItems import, IDeviceDb dst)
		{
			if (import.RuntimeConfig)
			{
				// The destination's current runtime section is serialized first, so fields with no
				// source match keep their bytes. MapRuntimeConfig overwrites matched fields in
				// place by offset, and the patched stream is deserialized back into the same
				// object.
				MemoryStream serStream = new MemoryStream();
				object dstObject = dst.GetSection(VARACCESS.PARAMSYS);
				Serialization.Serialize(dstObject, serStream);
				DeviceNode dstNode = DeviceNode.CreateTree(dstObject, new VAR_ATTRIBUTE());
				DeviceNode srcNode = DeviceNode.CreateTree(activeLoad.GetSection(VARACCESS.PARAMSYS), new VAR_ATTRIBUTE());
				MapRuntimeConfig(dstNode, srcNode, serStream, dst, activeLoad);
				Serialization.Deserialize(dstObject, serStream);
			}

			if (import.ArchiveSetup)
			{
				MapArchiveSetup(dst, activeLoad);
			}

			if (import.DisplaySetup)
			{
				MapDisplaySetup(dst, activeLoad);
			}

			if (import.CommunicationsSetup)
			{
				MapCommunicationsSetup(dst, activeLoad);
			}

			if (import.GainFactors)
			{
				MapGainFactors(dst, activeLoad);
			}
		}

		/// <summary>
		/// Copies the selected sections from src into the active load, so activeLoad must be set
		/// before any flag is acted on.
		/// </summary>
		public void MapLoadToActive(ImportItems import, IDeviceDb src)
		{
			if (import.RuntimeConfig)
			{
				MemoryStream serStream = new MemoryStream();
				object dstObject = activeLoad.GetSection(VARACCESS.PARAMSYS);
				Serialization.Serialize(dstObject, serStream);
				DeviceNode dstNode = DeviceNode.CreateTree(dstObject, new VAR_ATTRIBUTE());
				DeviceNode srcNode = DeviceNode.CreateTree(src.GetSection(VARACCESS.PARAMSYS), new VAR_ATTRIBUTE());
				MapRuntimeConfig(dstNode, srcNode, serStream, activeLoad, src);
				Serialization.Deserialize(dstObject, serStream);
			}

			if (import.ArchiveSetup)
			{
				MapArchiveSetup(activeLoad, src);
			}

			if (import.DisplaySetup)
			{
				MapDisplaySetup(activeLoad, src);
			}

			if (import.CommunicationsSetup)
			{
				MapCommunicationsSetup(activeLoad, src);
			}

			if (import.GainFactors)
			{
				MapGainFactors(activeLoad, src);
			}
		}

		/// <summary>
		/// Walks the destination tree depth-first. For each node with a real data type it looks up
		/// the source node by name anywhere in the source tree, seeks to the destination node's
		/// byte offset and writes the source value converted to the destination's type. Nodes
		/// without a source match leave the stream untouched.
		/// </summary>
		private void MapRuntimeConfig(DeviceNode parent, DeviceNode srcParent, MemoryStream stream, IDeviceDb dst, IDeviceDb src)
		{
			if (parent.Va.Cast != DT.INVALID)
			{
				DeviceNode srcNode = FindNode(parent.Name, srcParent);
				if (srcNode != null)
				{
					stream.Seek(parent.Va.Offset, SeekOrigin.Begin);
					if (parent.Text.Contains("Event Type"))
					{
						// Event types are enums whose members differ by revision, so the source
						// value is translated by member name, and the destination position becomes
						// the byte written. A name missing from the destination writes 0, the
						// first member.
						string declaredEvent = Enum.GetName(src.GetActivationEvents(), srcNode.Tag);
						string[] dstEvents = Enum.GetNames(dst.GetActivationEvents());
						byte dstEvent = 0;
						for (int i = 0; i < dstEvents.Length; i++)
						{
							if (declaredEvent == dstEvents[i])
							{
								dstEvent = (byte)i;
								break;
							}
						}
						Serialization.Write(dstEvent, stream);
					}
					else
					{
						switch (parent.Va.Cast)
						{
							case DT.BIT0:
							case DT.BIT1:
							case DT.BIT2:
							case DT.BIT3:
							case DT.BIT4:
							case DT.BIT5:
							case DT.BIT6:
							case DT.BIT7:
								// The bit number is the numeric value of the DT member, so a value
								// of 3 gives mask 0x08. The byte is read, the bit is set or
								// cleared, and the byte is written back, so the other bits at that
								// offset survive.
								int bitset = (int)parent.Va.Cast;
								byte b = (byte)(1 << bitset);
								bool sb = (bool)srcNode.Tag;
								byte stash = (byte)stream.ReadByte();
								if (sb)
								{
									stash |= b;
								}
								else
								{
									stash &= (byte)~b;
								}
								// ReadByte advanced the position, so the stream must seek back
								// before writing.
								stream.Seek(parent.Va.Offset, SeekOrigin.Begin);
								stream.WriteByte(stash);
								break;
							case DT.SFLT:
							case DT.CAL0:
							case DT.CAL1:
								float f = Convert.ToSingle(srcNode.Tag);
								Serialization.Write(f, stream);
								break;
							case DT.UCHAR:
								byte uc = Convert.ToByte(srcNode.Tag);
								Serialization.Write(uc, stream);
								break;
							case DT.ULONG:
								uint ul = Convert.ToUInt32(srcNode.Tag);
								Serialization.Write(ul, stream);
								break;
							case DT.USHORT:
								ushort us = Convert.ToUInt16(srcNode.Tag);
								Serialization.Write(us, stream);
								break;
							case DT.TICKS:
								// Only the tick count is written.
								TicksValue dtTV = (TicksValue)srcNode.Tag;
								Serialization.Write(dtTV.value, stream);
								break;
							default:
								break;
						}
					}
				}
			}

			// Children are visited whether the parent was written or unmatched.
			foreach(DeviceNode dn in parent.Nodes)
			{
				MapRuntimeConfig(dn, srcParent, stream, dst, src);
			}
		}

		private void MapArchiveSetup(IDeviceDb dst, IDeviceDb src)
		{
			// The whole archive section is copied. Then any variable whose key is not among the
			// destination's browsable items is reset to an empty attribute.
			ARCHIVE_SETUP arSrc = (ARCHIVE_SETUP)MapSection(dst, src, VARACCESS.PARAMARCH);
			for(int varCount = 0; varCount < arSrc.variable.Length; varCount++)
			{
				if (FindBrowsableItem(arSrc.variable[varCount].key, dst.Items) < 0)
				{
					arSrc.variable[varCount] = new VAR_ATTRIBUTE();
				}
			}
		}

		private void MapDisplaySetup(IDeviceDb dst, IDeviceDb src)
		{
			LCD_SETUP[] lcArray = (LCD_SETUP[])MapSection(dst, src,  VARACCESS.PARAMDISP);
			for(int lcCount = 0; lcCount < lcArray.Length; lcCount++)
			{
				bool match = false;
				// Display variables are translated by name: the source key finds the source item,
				// and the first destination item whose name contains that item's name supplies the
				// new key. Anything unmatched becomes an empty attribute.
				int varSrc = FindBrowsableItem((lcArray[lcCount].variable.key), src.Items);
				if (varSrc >= 0)
				{
					int varDst = FindBrowsableItem(src.Items[varSrc].Name, dst.Items);
					if (varDst >= 0)
					{
						lcArray[lcCount].variable.key = dst.Items[varDst].Va.key;
						match = true;
					}
				}
				if (match == false)
				{
					lcArray[lcCount].variable = new VAR_ATTRIBUTE();
				}
			}
		}

		private void MapCommunicationsSetup(IDeviceDb dst, IDeviceDb src)
		{
			MODBUS_INFO miSrc = (MODBUS_INFO)MapSection(dst, src, VARACCESS.PARAMCOMM);
			// The register list is one flat array split into categories by count. With counts
			// {3,2,4}, entry 1 of category 2 is list[6].
			for (int miCat = 0; miCat < miSrc.count.Length; miCat++)
			{
				for (int miCount = 0; miCount < miSrc.count[miCat]; miCount++)
				{
					int absCount = AbsIndex(miCat, miSrc.count, miCount);
					int varSrc = FindBrowsableItem(miSrc.list[absCount], src.Items);
					if (varSrc >= 0)
					{
						int varDst = FindBrowsableItem(src.Items[varSrc].Name, dst.Items);
						if (varDst >= 0)
						{
							miSrc.list[absCount] = dst.Items[varDst].Va.key;
						}
						else	// No match is considered disabled by default
						{
							// Unmatched entries fall back to the key of the first destination
							// item, as do keys not found among the source items.
							miSrc.list[absCount] = dst.Items[0].Va.key;
						}
					}
					else
					{
						miSrc.list[absCount] = dst.Items[0].Va.key;
					}
				}
			}
		}

		private void MapGainFactors(IDeviceDb dst, IDeviceDb src)
		{
			// Gain factors are copied byte for byte with no key translation.
			MapSection(dst, src, VARACCESS.EEROM);
		}

		private object MapSection(IDeviceDb dst, IDeviceDb src, VARACCESS type)
		{
			// Copies a section by serializing the source and deserializing into the destination's
			// object. It returns that object so callers can fix up keys in place.
			MemoryStream serStream = new MemoryStream();
			Serialization.Serialize(src.GetSection(type), serStream);
			Serialization.Deserialize(dst.GetSection(type), serStream);
			return dst.GetSection(type);
		}

		// returns absolute array index given a category and a relative index
		private int AbsIndex(int category, ushort[] counts, int offset)
		{
			// Adds the counts of all earlier categories to the relative index.
			for (int cat = 0; cat < category; cat++)
			{
				offset += counts[cat];
			}
			return offset;
		}

		private DeviceNode FindNode(string name, DeviceNode src)
		{
			// Depth-first search that returns the first node with an exactly equal name, or null.
			if (src.Name == name)
			{
				return src;
			}

			foreach (DeviceNode dn in src.Nodes)
			{
				DeviceNode dnFound = FindNode(name, dn);
				if (dnFound != null)
				{
					return dnFound;		// original node found somewhere in leaf tree
				}
			}

			return null;					// nothing found in leaf tree
		}

		// tied to board implementation
		public static string SectionToName(VARACCESS section)
		{
			// FILESTORE and unknown sections have no display name and give an empty string;
			// ARCHIVE and FLASHHI share one name.
			switch (section)
			{
				case VARACCESS.ARCHIVE:		return "Archive Data";
				case VARACCESS.BOARDID:		return "Device ID";
				case VARACCESS.CONTROL:		return "Device Controls";
				case VARACCESS.EEROM:		return "Calibration Info.";
				case VARACCESS.FILESTORE:	return string.Empty;
				case VARACCESS.FLASHHI:		return "Archive Data";
				case VARACCESS.PARAMARCH:	return "Archive Setup";
				case VARACCESS.PARAMCOMM:	return "Modbus Setup";
				case VARACCESS.PARAMDISP:	return "Display Setup";
				case VARACCESS.PARAMSYS:	return "Runtime Setup";
				case VARACCESS.RESULT:		return "Calculated Results";
				case VARACCESS.RTC:			return "RTC";
				case VARACCESS.SAMPLE:		return "Sample Data";
				case VARACCESS.TITLE:		return "Device Naming";
				case VARACCESS.TREND:		return "Stream Trends";
				default:					return string.Empty;
			}
		}

		// Returns a listing of IDevice Items sorted alphabetically
		public static Collection<BrowsableItem> GetItems(IDeviceDb iDev)
		{
			// Items from the runtime, result, control, trend and calibration sections are inserted
			// in name order, followed by fixed extras.
			Collection<BrowsableItem> content = new Collection<BrowsableItem>();

			object objSection = iDev.GetSection(VARACCESS.PARAMSYS);
			VAR_ATTRIBUTE vaSection = new VAR_ATTRIBUTE(VARACCESS.PARAMSYS);
			DeviceNode tree = DeviceNode.CreateTree(objSection, vaSection);
			ScanTree(tree, content);

			objSection = iDev.GetSection(VARACCESS.RESULT);
			vaSection = new VAR_ATTRIBUTE(VARACCESS.RESULT);
			tree = DeviceNode.CreateTree(objSection, vaSection);
			ScanTree(tree, content);

			objSection = iDev.GetSection(VARACCESS.CONTROL);
			vaSection = new VAR_ATTRIBUTE(VARACCESS.CONTROL);
			tree = DeviceNode.CreateTree(objSection, vaSection);
			ScanTree(tree, content);

			objSection = iDev.GetSection(VARACCESS.TREND);
			vaSection = new VAR_ATTRIBUTE(VARACCESS.TREND);
			tree = DeviceNode.CreateTree(objSection, vaSection);
			ScanTree(tree, content);

			objSection = iDev.GetSection(VARACCESS.EEROM);
			vaSection = new VAR_ATTRIBUTE(VARACCESS.EEROM);
			tree = DeviceNode.CreateTree(objSection, vaSection);
			ScanTree(tree, content);

			AddMisc(content);

			// Appended rather than sorted in, so it stays after every other item.
			content.Add(new BrowsableItem("Disabled", new VAR_ATTRIBUTE()));

			return content;
		}


		private static void ScanTree(DeviceNode node, Collection<BrowsableItem> collection)
		{
			// Only browsable nodes with a real data type become items; children are scanned either
			// way.
			if ((node.isBrowsable) && (node.Va.Cast != DT.INVALID))
			{
				AddSorted(new BrowsableItem(node.Text, node.Va), collection);
			}

			foreach (DeviceNode d in node.Nodes)
			{
				ScanTree(d, collection);
			}
		}

		private static void AddMisc(Collection<BrowsableItem> collection)
		{
			// Clock and alarm entries are built from fixed attributes here rather than from a
			// section tree.
			AddSorted(new BrowsableItem("System Time", new VAR_ATTRIBUTE( DF.NONE, DT.TIME, VARACCESS.RTC, 0)), collection);
			AddSorted(new BrowsableItem("System Date", new VAR_ATTRIBUTE( DF.NONE, DT.DATE, VARACCESS.RTC, 3)), collection);
			AddSorted(new BrowsableItem("System Date US", new VAR_ATTRIBUTE( DF.NONE, DT.DATEUS, VARACCESS.RTC, 3)), collection);
			AddSorted(new BrowsableItem("Current Alarms", new VAR_ATTRIBUTE( DF.ALARM, DT.UCHAR, VARACCESS.RESULT, 0)), collection);
			AddSorted(new BrowsableItem("Latched Alarms", new VAR_ATTRIBUTE( DF.LATCH, DT.UCHAR, VARACCESS.RESULT, 0)), collection);

			// Control items need adjusted formatting
			SetDataFormat("Force Tape Run", collection, DF.CONTROL);
			SetDataFormat("Process Stream #1 - Initiate Run", collection, DF.CONTROL);
			SetDataFormat("Process Stream #2 - Initiate Run", collection, DF.CONTROL);
			SetDataFormat("Cal. Stream #1 - Initiate Run", collection, DF.CONTROL);
			SetDataFormat("Cal. Stream #2 - Initiate Run", collection, DF.CONTROL);
			SetDataFormat("Tape Length - Reset", collection, DF.CONTROL);
			SetDataFormat("System Acknowledge", collection, DF.ACKSYS);
			SetDataFormat("@ Auto-Zero", collection, DF.DESCENDING);
			SetDataFormat("Bypass Control", collection, DF.TOGGLE);

			// Future on-board temperature display approach
			int settIndex = FindBrowsableItem("Board Temp", collection);
			// The board temperature entry is kept, and a second entry with descending format is
			// added beside it when it exists.
			if (settIndex >= 0)
			{
				VAR_ATTRIBUTE vaSett = new VAR_ATTRIBUTE(collection[settIndex].Va);
				vaSett.Format = DF.DESCENDING;
				AddSorted(new BrowsableItem("Board Temperature (Llm)", vaSett), collection);
			}
		}

		private static void SetDataFormat(string name, Collection<BrowsableItem> collection, DF format)
		{
			int settIndex = FindBrowsableItem(name, collection);
			if (settIndex >= 0)
			{
				// The attribute is copied before its format changes, then the item is removed and
				// reinserted by name. Names not found are ignored.
				VAR_ATTRIBUTE vaSett = new VAR_ATTRIBUTE(collection[settIndex].Va);
				vaSett.Format = format;
				BrowsableItem browsable = new BrowsableItem(collection[settIndex].Name, vaSett);
				collection.RemoveAt(settIndex);
				AddSorted(browsable, collection);
			}
		}

		private static int FindBrowsableItem(string name, Collection<BrowsableItem> collection)
		{
			for (int count = 0; count < collection.Count; count++ )
			{
				// Substring match, so the first item whose name contains the text wins. "Board
				// Temp" would also match a longer name that contains it.
				if (collection[count].Name.Contains(name))
				{
					return count;
				}
			}

			return -1;
		}

		private static int FindBrowsableItem(UInt32 key, Collection<BrowsableItem> collection)
		{
			for (int count = 0; count < collection.Count; count++)
			{
				VAR_ATTRIBUTE vaCollection = collection[count].Va;
				// The comparison uses VAR_ATTRIBUTE's Equals with the raw key.
				if (vaCollection.Equals(key))
				{
					return count;
				}
			}

			return -1;
		}

		// Insert index value preserves binary id, while Name property is only a reference
		private static void AddSorted(BrowsableItem bi, Collection<BrowsableItem> collection)
		{
			for (int i = 0; i < collection.Count; i++)
			{
				// The new item goes before the first item with a greater name, so equal names keep
				// arrival order. Adding "B" to {"A","C"} puts it at index 1; with no greater name
				// it is appended.
				if (collection[i].Name.CompareTo(bi.Name) > 0)
				{
					collection.Insert(i, bi);
					return;
				}
			}
			collection.Add(bi);
		}
	}
}
