/*
 * Reflashes a connected device with a firmware image chosen from embedded Intel HEX resources, run
 * as a staged state machine. The start button validates the image's embedded version text, then
 * has the main form read and save the device configuration. It reads the device's BOARDID space to
 * find a known byte pattern and a board-ID address, patches that area, uploads and verifies the
 * image in chunks, restarts the device and polls until it answers. Finally it converts and writes
 * back the saved configuration. Each step is advanced by either an OnReceiveDataRead callback or
 * the one-second timer, and both dispatch on the shared programmingStage and subCode fields.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using GarbeLor.Device;
using GarbeLor.Properties;

namespace GarbeLor
{
	/// <summary>
	/// Screen-saver state is captured and disabled in the constructor and restored in
	/// OnFormclosing, so it stays off for as long as the dialog is open.
	/// </summary>
	public class DialogHexBurner : Form
	{
		/// <summary>
		/// One data record from a HEX file; dataAddress already includes the base address set by
		/// the last segment or linear address record.
		/// </summary>
		private struct IntelHexRecord
		{
			public uint dataAddress;

			public byte[] data;
		}

		/// <summary>
		/// The first nine members must stay in the same order as the rows of listViewProgramStage,
		/// because SendProgressMessage and CompleteStage index the rows with (int)programmingStage.
		/// </summary>
		private enum ProgrammingStage
		{
			ValidateHexFile,
			ReadCurrentConfig,
			LocateFlashWriter,
			UpdateFlashWriter,
			UploadNewHexFile,
			VerifyNewHexFile,
			InitiateReprogram,
			ConvertConfiguration,
			WriteConfiguration,
			CompletedFlash,
			Invalid
		}

		/// <summary>
		/// End of the uploaded and verified program region, and also the offset in
		/// secondaryProgramming where the block sent by UpdateFlashWriter begins.
		/// </summary>
		private const int MaxHexSize = 64512;

		/// <summary>
		/// Stays -1 until FindBoardIDAddress succeeds; UpdateFlashWriter writes to MaxHexSize minus
		/// this value.
		/// </summary>
		private int boardIDActualAddress = -1;

		/// <summary>
		/// Offset in secondaryProgramming of the first match of flashPgmPattern or
		/// flashPgmIntercept; the same offset is the device address for the intercept and restart
		/// writes.
		/// </summary>
		private int flashPgmPatternIndex = -1;

		/// <summary>
		/// Parsed once from the embedded resource; LocateFlashWriter overwrites parts of it with
		/// bytes read back from the device at the same offsets.
		/// </summary>
		private byte[] secondaryProgramming;

		/// <summary>
		/// Image of the selected firmware, rebuilt on every start; null when the resource holds no
		/// data records.
		/// </summary>
		private byte[] programData;

		private MainForm mainForm;

		private CommunicationsServer comms;

		/// <summary>
		/// Sub-step to run when the next callback or timer tick arrives for the current stage.
		/// </summary>
		private int subCode;

		private Timer timerWaitForEvent;

		/// <summary>
		/// Byte offset within the current stage and also the progress-bar value; InitiateReprogram
		/// reuses it as a tick counter.
		/// </summary>
		private int programDataIndex;

		/// <summary>
		/// Counts steps per stage; CompletedFlash uses it to stop the blinking.
		/// </summary>
		private int programPassCount;

		private Font stdLabelFont;

		private Font flashLabelFont;

		private Color lblBack;

		private Color lblFore;

		private bool screenSaverActive;

		/// <summary>
		/// Bytes written over the match at flashPgmPatternIndex; LocateFlashWriter also searches
		/// for this sequence, so a device that already holds it is still located.
		/// </summary>
		private byte[] flashPgmIntercept = new byte[8] { 12, 148, 0, 126, 12, 148, 6, 126 };

		private byte[] flashPgmPattern = new byte[8] { 12, 148, 0, 255, 12, 148, 11, 255 };

		/// <summary>
		/// Transfer buffer whose 246-byte length caps every chunk read from or written to the
		/// device.
		/// </summary>
		private byte[] scoop = new byte[246];

		private ProgrammingStage programmingStage = ProgrammingStage.Invalid;

		/// <summary>
		/// Reused as the payload of every SendCommand; each sender truncates it before writing.
		/// </summary>
		private MemoryStream writeStream = new MemoryStream();

		private Stopwatch stopWatch = new Stopwatch();

		private IContainer components;

		private Label label1;

		private Button buttonOK;

		private TabControl tabControl1;

		private Button buttonStartProgram;

		private TabPage tabPage2;

		private ListView listViewProgramStage;

		private ColumnHeader columnHeader2;

		private ColumnHeader columnHeader4;

		private Label labelProgramStage;

		private ProgressBar progressBarProgramStage;

		private ComboBox comboBox1;

		public DialogHexBurner(MainForm mForm, CommunicationsServer svr)
		{
			mainForm = mForm;
			comms = svr;
			InitializeComponent();
			// The timer starts disabled; stages that wait on the main form or on the device enable
			// it and stop it themselves.
			timerWaitForEvent = new Timer();
			timerWaitForEvent.Interval = 1000;
			timerWaitForEvent.Enabled = false;
			timerWaitForEvent.Tick += timerWaitForEvent_Tick;
			stdLabelFont = labelProgramStage.Font;
			// Large bold font used only by the CompletedFlash banner; SetProgramStageLabelDefaults
			// puts the original font back.
			flashLabelFont = new Font(stdLabelFont.FontFamily, 20f, FontStyle.Bold);
			lblBack = labelProgramStage.BackColor;
			lblFore = labelProgramStage.ForeColor;
			LoadHexFileOptions();
			secondaryProgramming = ResourceToMemoryImage(Resources.GARBELORRP);
			screenSaverActive = ScreenSaver.GetScreenSaverActive();
			ScreenSaver.SetScreenSaverActive(0);
		}

		/// <summary>
		/// Entry order must match the case numbers in LoadSelectedHexFile, since the selection
		/// index alone picks the resource.
		/// </summary>
		private void LoadHexFileOptions()
		{
			comboBox1.Items.Clear();
			comboBox1.Items.Add("Mibedor H2S Analyzer Executable Version 6.5");
			comboBox1.Items.Add("Mibedor H2S Analyzer Executable Version 6.6");
			comboBox1.Items.Add("Mibedor H2S Analyzer Executable Version 7.0");
			comboBox1.Items.Add("Mibedor H2S Analyzer Executable Version 7.2");
			comboBox1.Items.Add("Mibedor H2S Analyzer Executable Version 7.3");
			comboBox1.Items.Add("Mibedor H2S Analyzer Executable Version 7.5");
			comboBox1.Items.Add("Mibedor H2S Analyzer Executable Version 7.6");
			comboBox1.Items.Add("Mibedor H2S Analyzer Executable Version 7.7");
			comboBox1.Items.Add("Mibedor H2S Analyzer Executable Version 7.8");
			comboBox1.Items.Add("Mibedor H2S Analyzer Executable Version 7.9");
			comboBox1.Items.Add("Mibedor H2S Analyzer Executable Version 8.0");
			comboBox1.Items.Add("Mibedor H2S Analyzer Executable Version 8.1");
			comboBox1.Items.Add("Mibedor H2S Analyzer Executable Version 8.2");
			comboBox1.Items.Add("Mibedor H2S Analyzer Executable Version 8.3");
			comboBox1.Items.Add("Mibedor H2S Analyzer Executable Version 8.4");
			comboBox1.Items.Add("Mibedor H2S Analyzer Executable Version 8.5");
			comboBox1.Items.Add("Mibedor H2S Analyzer Executable Version 8.6M");
			comboBox1.Items.Add("Mibedor H2S Analyzer Executable Version 8.6");
			if (Permissions.IsModbusMiniEabled)
			{
				comboBox1.Items.Add("Mibedor H2S Analyzer Executable Version 8.7M");
			}
			// With 18 fixed entries this selects index 17, or index 18 when the permission adds
			// the extra entry.
			comboBox1.SelectedIndex = comboBox1.Items.Count - 1;
			buttonStartProgram.Enabled = true;
		}

		/// <summary>
		/// Case indices follow the order of the entries added in LoadHexFileOptions. Any other
		/// index loads GARBELOR_86.
		/// </summary>
		private void LoadSelectedHexFile()
		{
			// Drops the previous image before the next one is parsed, so repeated starts do not
			// keep two images alive.
			if (programData != null)
			{
				programData = null;
				GC.Collect();
			}
			// Index 17 has no case and falls to default, which loads GARBELOR_86.
			switch (comboBox1.SelectedIndex)
			{
			case 0:
				programData = ResourceToMemoryImage(Resources.GARBELOR_65);
				break;
			case 1:
				programData = ResourceToMemoryImage(Resources.GARBELOR_66);
				break;
			case 2:
				programData = ResourceToMemoryImage(Resources.GARBELOR_71);
				break;
			case 3:
				programData = ResourceToMemoryImage(Resources.GARBELOR_72);
				break;
			case 4:
				programData = ResourceToMemoryImage(Resources.GARBELOR_73);
				break;
			case 5:
				programData = ResourceToMemoryImage(Resources.GARBELOR_75);
				break;
			case 6:
				programData = ResourceToMemoryImage(Resources.GARBELOR_76);
				break;
			case 7:
				programData = ResourceToMemoryImage(Resources.GARBELOR_77);
				break;
			case 8:
				programData = ResourceToMemoryImage(Resources.GARBELOR_78);
				break;
			case 9:
				programData = ResourceToMemoryImage(Resources.GARBELOR_79);
				break;
			case 10:
				programData = ResourceToMemoryImage(Resources.GARBELOR_80);
				break;
			case 11:
				programData = ResourceToMemoryImage(Resources.GARBELOR_81);
				break;
			case 12:
				programData = ResourceToMemoryImage(Resources.GARBELOR_82);
				break;
			case 13:
				programData = ResourceToMemoryImage(Resources.GARBELOR_83);
				break;
			case 14:
				programData = ResourceToMemoryImage(Resources.GARBELOR_84);
				break;
			case 15:
				programData = ResourceToMemoryImage(Resources.GARBELOR_85);
				break;
			case 16:
				programData = ResourceToMemoryImage(Resources.GARBELOR_86M);
				break;
			case 18:
				// The permission is checked again, so without it index 18 loads the same image as
				// the default case.
				if (Permissions.IsModbusMiniEabled)
				{
					programData = ResourceToMemoryImage(Resources.GARBELOR_87M);
				}
				else
				{
					programData = ResourceToMemoryImage(Resources.GARBELOR_86);
				}
				break;
			default:
				programData = ResourceToMemoryImage(Resources.GARBELOR_86);
				break;
			}
		}

		private void OnFormclosing(object sender, FormClosingEventArgs e)
		{
			// Closing is refused mid-sequence; CompletedFlash counts as idle, so the dialog can
			// close while the success banner still blinks.
			if (programmingStage != ProgrammingStage.Invalid && programmingStage != ProgrammingStage.CompletedFlash)
			{
				e.Cancel = true;
				return;
			}
			timerWaitForEvent.Enabled = false;
			ScreenSaver.SetScreenSaverActive(screenSaverActive ? 1 : 0);
		}

		private void buttonOK_Click(object sender, EventArgs e)
		{
			if (programmingStage == ProgrammingStage.Invalid || programmingStage == ProgrammingStage.CompletedFlash)
			{
				Close();
			}
		}

		/// <summary>
		/// Returns null when no data records survive parsing, which ValidateHexFile reports as an
		/// invalid hex file.
		/// </summary>
		private byte[] ResourceToMemoryImage(byte[] resource)
		{
			Collection<IntelHexRecord> collection = StreamToRecords(new MemoryStream(resource));
			if (collection.Count > 0)
			{
				return RecordsToMemoryImage(collection);
			}
			return null;
		}

		/// <summary>
		/// Builds a flat image addressed from zero in which bytes that no record covers stay 255.
		/// </summary>
		private byte[] RecordsToMemoryImage(Collection<IntelHexRecord> collection)
		{
			uint imageSize = 0u;
			foreach (IntelHexRecord item in collection)
			{
				// The size grows to the end of each record that starts at or beyond the current
				// size; for ascending records at 0 (16 bytes) and 16 (16 bytes) it becomes 32.
				if (item.dataAddress >= imageSize)
				{
					imageSize = item.dataAddress + (uint)item.data.Length;
				}
			}
			byte[] image = new byte[imageSize];
			for (int i = 0; i < image.Length; i++)
			{
				image[i] = byte.MaxValue;
			}
			foreach (IntelHexRecord record in collection)
			{
				Array.Copy(record.data, 0, image, record.dataAddress, record.data.Length);
			}
			return image;
		}

		/// <summary>
		/// Parses Intel HEX text, reading one character at a time and skipping anything before each
		/// ':'. Records with a bad checksum are reported in a message box and dropped, and parsing
		/// goes on. Only types 0, 2 and 4 are acted on; every other type, including end-of-file, is
		/// checked and then ignored.
		/// </summary>
		private Collection<IntelHexRecord> StreamToRecords(Stream stream)
		{
			Collection<IntelHexRecord> collection = new Collection<IntelHexRecord>();
			if (stream != null)
			{
				BinaryReader binaryReader = new BinaryReader(stream);
				uint baseAddress = 0u;
				int lineNumber = 0;
				char[] hexPair = new char[2];
				while (binaryReader.BaseStream.Position < binaryReader.BaseStream.Length)
				{
					if (binaryReader.ReadChar() != ':')
					{
						continue;
					}
					IntelHexRecord item = default(IntelHexRecord);
					byte byteCount = (byte)HexToUInt32(binaryReader.ReadChars(2));
					byte checksum = byteCount;
					item.dataAddress = HexToUInt32(binaryReader.ReadChars(4));
					// The raw 16-bit address enters the checksum before the base is added, as the
					// record stores it.
					checksum += (byte)(item.dataAddress >> 8);
					checksum += (byte)item.dataAddress;
					item.dataAddress += baseAddress;
					byte recordType = (byte)HexToUInt32(binaryReader.ReadChars(2));
					checksum += recordType;
					char[] hexCodes = binaryReader.ReadChars(byteCount * 2);
					item.data = new byte[byteCount];
					for (int i = 0; i < item.data.Length; i++)
					{
						hexPair[0] = hexCodes[i * 2];
						hexPair[1] = hexCodes[i * 2 + 1];
						item.data[i] = (byte)HexToUInt32(hexPair);
						checksum += item.data[i];
					}
					byte recordChecksum = (byte)HexToUInt32(binaryReader.ReadChars(2));
					// Two's complement of the byte sum; a sum of 0x3C must match a stored checksum
					// of 0xC4.
					checksum = (byte)(0 - checksum);
					if (recordChecksum != checksum)
					{
						MessageBox.Show($"Checksum error on line - {lineNumber}", "File Error", MessageBoxButtons.OK);
						// lineNumber counts ':' records rather than text lines, so the reported
						// number is the record's position.
						lineNumber++;
						continue;
					}
					switch (recordType)
					{
					case 0:
						collection.Add(item);
						break;
					case 2:
						// Type 2 sets base = value << 4, so data 10 00 gives 0x10000.
						baseAddress = (uint)(item.data[0] << 8);
						baseAddress += item.data[1];
						baseAddress <<= 4;
						break;
					case 4:
						// Type 4 sets base = value << 16, so data 00 01 also gives 0x10000.
						baseAddress = (uint)(item.data[0] << 8);
						baseAddress += item.data[1];
						baseAddress <<= 16;
						break;
					}
					lineNumber++;
				}
				binaryReader.Close();
			}
			return collection;
		}

		/// <summary>
		/// Maps 0 to 14 to their hex digits; every larger value returns 'F'.
		/// </summary>
		private char ByteToAscii(byte code)
		{
			switch (code)
			{
			case 0:
				return '0';
			case 1:
				return '1';
			case 2:
				return '2';
			case 3:
				return '3';
			case 4:
				return '4';
			case 5:
				return '5';
			case 6:
				return '6';
			case 7:
				return '7';
			case 8:
				return '8';
			case 9:
				return '9';
			case 10:
				return 'A';
			case 11:
				return 'B';
			case 12:
				return 'C';
			case 13:
				return 'D';
			case 14:
				return 'E';
			default:
				return 'F';
			}
		}

		/// <summary>
		/// Accumulates one nibble per character by shifting left 4 bits, so "1A" gives 1, then 16 +
		/// 10 = 26. Hex letters in either case are read, while ':' through '@' and any unlisted
		/// character add nothing but still shift.
		/// </summary>
		private uint HexToUInt32(char[] hexCodes)
		{
			uint value = 0u;
			for (int i = 0; i < hexCodes.Length; i++)
			{
				value <<= 4;
				switch (hexCodes[i])
				{
				case ':':
				case ';':
				case '<':
				case '=':
				case '>':
				case '?':
				case '@':
				case '0':
					break;
				case '1':
					value++;
					break;
				case '2':
					value += 2u;
					break;
				case '3':
					value += 3u;
					break;
				case '4':
					value += 4u;
					break;
				case '5':
					value += 5u;
					break;
				case '6':
					value += 6u;
					break;
				case '7':
					value += 7u;
					break;
				case '8':
					value += 8u;
					break;
				case '9':
					value += 9u;
					break;
				case 'A':
				case 'a':
					value += 10u;
					break;
				case 'B':
				case 'b':
					value += 11u;
					break;
				case 'C':
				case 'c':
					value += 12u;
					break;
				case 'D':
				case 'd':
					value += 13u;
					break;
				case 'E':
				case 'e':
					value += 14u;
					break;
				case 'F':
				case 'f':
					value += 15u;
					break;
				}
			}
			return value;
		}

		/// <summary>
		/// Treats each byte of programData as a character and looks for the first occurrence of
		/// str. It returns str followed by the next getLength bytes, or null if str does not occur.
		/// </summary>
		private string FindStringInHexFile(string str, int getLength)
		{
			char[] pattern = str.ToCharArray();
			int matched = 0;
			for (int i = 0; i < programData.Length; i++)
			{
				// A mismatch resets the count to zero and moves on to the next byte.
				if (programData[i] != (byte)pattern[matched])
				{
					matched = 0;
					continue;
				}
				matched++;
				if (matched < pattern.Length)
				{
					continue;
				}
				char[] found = new char[pattern.Length + getLength];
				// This backs up to one byte before the match, because the copy loop increments i
				// before reading.
				i -= matched;
				matched = 0;
				while (matched < found.Length)
				{
					i++;
					found[matched] = (char)programData[i];
					matched++;
				}
				return new string(found);
			}
			return null;
		}

		/// <summary>
		/// Copies sz bytes of programData, starting at offset, as characters.
		/// </summary>
		private char[] GetHexFileText(int offset, int sz)
		{
			char[] text = new char[sz];
			for (int i = 0; i < sz; i++)
			{
				text[i] = (char)programData[offset++];
			}
			return text;
		}

		/// <summary>
		/// Searches src from start for up to len bytes, stopping at the end of the array. It
		/// returns the index where the first full match begins, or -1.
		/// </summary>
		private int FindPattern(byte[] src, int start, int len, byte[] pattern)
		{
			int matched = 0;
			for (int i = 0; i < len; i++)
			{
				if (start + i >= src.Length)
				{
					break;
				}
				if (src[start + i] != pattern[matched])
				{
					matched = 0;
					continue;
				}
				matched++;
				if (matched >= pattern.Length)
				{
					// When the last pattern byte matches at start+i, the match began
					// pattern.Length - 1 bytes earlier.
					return start + i - matched + 1;
				}
			}
			return -1;
		}

		/// <summary>
		/// Walks backwards from flashPgmPatternIndex to each pair of zero bytes. It takes the two
		/// bytes 50 before the pair as a marker and counts how often the marker recurs by chaining
		/// searches forward. At five or more repeats it returns the little-endian word 52 bytes
		/// before the pair, so bytes 0x34, 0x12 give 0x1234. If no pair qualifies it returns -1.
		/// </summary>
		protected int FindBoardIDAddress()
		{
			byte[] marker = new byte[2];
			for (int zeroIndex = flashPgmPatternIndex; zeroIndex > 1; zeroIndex--)
			{
				if (secondaryProgramming[zeroIndex] == 0 && secondaryProgramming[zeroIndex + 1] == 0)
				{
					int position = zeroIndex - 50;
					marker[0] = secondaryProgramming[position];
					marker[1] = secondaryProgramming[position + 1];
					int repeats = 0;
					int index;
					// Each search starts two bytes past the previous hit and runs until
					// FindPattern returns -1.
					while ((index = FindPattern(secondaryProgramming, position + 2, flashPgmPatternIndex, marker)) > 0)
					{
						position = index;
						repeats++;
					}
					if (repeats >= 5)
					{
						position = zeroIndex - 52;
						index = secondaryProgramming[position];
						index += secondaryProgramming[position + 1] * 256;
						return index;
					}
				}
			}
			return -1;
		}

		/// <summary>
		/// The row is marked "Failed" before the stage becomes Invalid, because SendProgressMessage
		/// ignores the list once the stage is Invalid.
		/// </summary>
		private void AbortSequence(string str)
		{
			SetProgramStageLabelDefaults();
			SendProgressMessage("Failed");
			labelProgramStage.Text = str;
			programmingStage = ProgrammingStage.Invalid;
			buttonStartProgram.Enabled = true;
		}

		private void SetProgramStageLabelDefaults()
		{
			labelProgramStage.TextAlign = ContentAlignment.TopLeft;
			labelProgramStage.Font = stdLabelFont;
			labelProgramStage.BackColor = lblBack;
			labelProgramStage.ForeColor = lblFore;
		}

		/// <summary>
		/// DoEvents lets the dialog repaint, because stages often chain synchronously within a
		/// single event handler.
		/// </summary>
		private void SendProgressMessage(string str)
		{
			if (programmingStage != ProgrammingStage.Invalid)
			{
				listViewProgramStage.Items[(int)programmingStage].SubItems[1].Text = str;
			}
			Application.DoEvents();
		}

		private void SendProgressMessage()
		{
			if (programmingStage != ProgrammingStage.Invalid)
			{
				// Elapsed milliseconds shown as seconds, so 1234 ms appears as "Elapsed Time:
				// 1.23".
				SendProgressMessage($"Elapsed Time: {stopWatch.ElapsedMilliseconds / 1000f:F2}");
			}
		}

		/// <summary>
		/// Ticks the current row and stops the stopwatch that InitializeProgrammingStage started.
		/// </summary>
		private void CompleteStage(string str)
		{
			if (programmingStage != ProgrammingStage.Invalid)
			{
				listViewProgramStage.Items[(int)programmingStage].Checked = true;
				listViewProgramStage.Items[(int)programmingStage].SubItems[1].Text = str;
				Application.DoEvents();
			}
			stopWatch.Stop();
		}

		/// <summary>
		/// Resets the stopwatch, the progress range and both counters. Callers needing another
		/// starting index, such as 3072 or -1, set programDataIndex afterwards.
		/// </summary>
		private void InitializeProgrammingStage(int maxValue)
		{
			SendProgressMessage("In Progress");
			stopWatch.Stop();
			stopWatch.Reset();
			stopWatch.Start();
			progressBarProgramStage.Value = (progressBarProgramStage.Minimum = 0);
			progressBarProgramStage.Maximum = maxValue;
			programDataIndex = 0;
			programPassCount = 0;
		}

		/// <summary>
		/// Gives the next chunk size, capped by scoop and by MaxHexSize. From 0, chunks run 262 ×
		/// 246 = 64452 bytes, then 60 bytes, then 0, which UploadNewHexFile treats as done.
		/// </summary>
		private int GetNextProgramDataLength()
		{
			int remaining = MaxHexSize - programDataIndex;
			if (remaining <= scoop.Length)
			{
				return remaining;
			}
			return scoop.Length;
		}

		/// <summary>
		/// Advances the index, clamped to the progress maximum, and returns true once the maximum
		/// is reached.
		/// </summary>
		private bool UpdateProgrammingStep(int dataLength)
		{
			programDataIndex += dataLength;
			programPassCount++;
			if (programDataIndex > progressBarProgramStage.Maximum)
			{
				programDataIndex = progressBarProgramStage.Maximum;
			}
			progressBarProgramStage.Value = programDataIndex;
			return progressBarProgramStage.Maximum == programDataIndex;
		}

		/// <summary>
		/// Returns null when the ID is acceptable, otherwise an error text. After removing the
		/// prefix, the last two dot-separated parts form a number as second-to-last × 10 + last.
		/// Parts ending "8","6" give 86 and pass; parts ending "4","9" give 49 and fail.
		/// </summary>
		private string IsOSIdOK(string str)
		{
			if (!str.Contains("Mibedor H2S Analyzer:"))
			{
				return "Invalid Device ID";
			}
			str = str.Replace("Mibedor H2S Analyzer: ", "");
			string[] parts = str.Split('.');
			if (parts.Length < 3)
			{
				return "Invalid Versioning info.";
			}
			int version = int.Parse(parts[parts.Length - 1]);
			version += int.Parse(parts[parts.Length - 2]) * 10;
			if (version < 50)
			{
				return $"Version found - ({parts[0]}.{parts[1]}) Out of date for this feature";
			}
			return null;
		}

		/// <summary>
		/// The image is reloaded from the current selection on every start. All rows are reset to
		/// "In Queue", and the second column's subitem is added on first use.
		/// </summary>
		private void buttonStartProgram_Click(object sender, EventArgs e)
		{
			LoadSelectedHexFile();
			labelProgramStage.Text = string.Empty;
			buttonStartProgram.Enabled = false;
			listViewProgramStage.BeginUpdate();
			labelProgramStage.Text = string.Empty;
			SetProgramStageLabelDefaults();
			foreach (ListViewItem item in listViewProgramStage.Items)
			{
				item.Checked = false;
				if (item.SubItems.Count < 2)
				{
					item.SubItems.Add("In Queue");
				}
				else
				{
					item.SubItems[1].Text = "In Queue";
				}
			}
			listViewProgramStage.EndUpdate();
			ValidateHexFile();
		}

		private void ValidateHexFile()
		{
			programmingStage = ProgrammingStage.ValidateHexFile;
			SendProgressMessage("Checking OS Version compatibility");
			if (programData == null)
			{
				AbortSequence("Invalid Hex File");
				return;
			}
			// The search returns the prefix plus the next 8 bytes, which is the text IsOSIdOK
			// parses.
			string osId = FindStringInHexFile("Mibedor H2S Analyzer: ", 8);
			if (osId == null)
			{
				AbortSequence("OS Version not found in hex file");
				return;
			}
			string error = IsOSIdOK(osId);
			if (error != null)
			{
				AbortSequence(error + " in hex file");
			}
			else
			{
				SendProgressMessage("Checking Application Type");
				CompleteStage($"Found - {osId}");
				ReadCurrentConfig(0);
			}
		}

		/// <summary>
		/// Code 0 starts a logon and lets the timer poll until the main form's loader is idle. Code
		/// 1 checks the result and saves the configuration to SavedConfig.burn, which
		/// ConvertConfiguration reads after the restart.
		/// </summary>
		private void ReadCurrentConfig(int code)
		{
			programmingStage = ProgrammingStage.ReadCurrentConfig;
			switch (code)
			{
			case 0:
				SendProgressMessage("In Progress");
				subCode = 1;
				mainForm.PerformLogon();
				timerWaitForEvent.Enabled = true;
				break;
			case 1:
				if (mainForm.PerformanceOK)
				{
					CompleteStage("Configuration Read from Device complete");
					mainForm.SaveActiveLoad("SavedConfig.burn");
					LocateFlashWriter(0, null);
				}
				else
				{
					AbortSequence("System Failure reading configuration");
				}
				break;
			default:
				AbortSequence("Invalid Sub-Code in stage");
				break;
			}
		}

		/// <summary>
		/// Reads BOARDID space upward from 3072 in chunks of up to 246 bytes and copies each chunk
		/// into secondaryProgramming at the same offset. After every chunk it searches for the
		/// pattern, then the intercept. Reaching MaxHexSize without a match aborts through code 3.
		/// </summary>
		private void LocateFlashWriter(int code, MemoryStream stream)
		{
			programmingStage = ProgrammingStage.LocateFlashWriter;
			switch (code)
			{
			case 0:
				InitializeProgrammingStage(MaxHexSize);
				// Set after InitializeProgrammingStage, which zeroes it, so the first request
				// reads 246 bytes at 3072.
				programDataIndex = 3072;
				LocateFlashWriter(1, null);
				break;
			case 1:
				subCode = 2;
				mainForm.SendRequest(string.Empty, 0, VARACCESS.BOARDID, (uint)programDataIndex, (ushort)GetNextProgramDataLength(), OnReceiveDataRead);
				break;
			case 2:
			{
				// The device may return fewer bytes than requested, and never more than scoop
				// holds is used.
				int chunkLength = (stream.Length < scoop.Length) ? ((int)stream.Length) : scoop.Length;
				stream.Seek(0L, SeekOrigin.Begin);
				stream.Read(scoop, 0, chunkLength);
				Array.Copy(scoop, 0, secondaryProgramming, programDataIndex, chunkLength);
				// The search covers everything read so far, so a match that straddles two chunks
				// is still found.
				flashPgmPatternIndex = FindPattern(secondaryProgramming, 0, programDataIndex + chunkLength, flashPgmPattern);
				if (flashPgmPatternIndex < 0)
				{
					flashPgmPatternIndex = FindPattern(secondaryProgramming, 0, programDataIndex + chunkLength, flashPgmIntercept);
				}
				if (flashPgmPatternIndex >= 0)
				{
					boardIDActualAddress = FindBoardIDAddress();
					if (boardIDActualAddress < 0)
					{
						AbortSequence("Unable to locate required flash info. in device");
						break;
					}
					CompleteStage("Flash Writer successfully located");
					UpdateFlashWriter(0);
					break;
				}
				// Not done requests the next chunk through code 1; done falls to code 3 and
				// aborts.
				subCode = ((!UpdateProgrammingStep(chunkLength)) ? 1 : 3);
				LocateFlashWriter(subCode, null);
				break;
			}
			case 3:
				AbortSequence("Invalid Embedded Hex File.  Could not locate flash writer");
				break;
			default:
				AbortSequence("Invalid Sub-Code in stage");
				break;
			}
		}

		/// <summary>
		/// Code 0 writes up to 512 bytes taken from secondaryProgramming after MaxHexSize. Only
		/// after that write's callback does code 1 write flashPgmIntercept at flashPgmPatternIndex,
		/// and code 2 then moves to the upload.
		/// </summary>
		private void UpdateFlashWriter(int code)
		{
			programmingStage = ProgrammingStage.UpdateFlashWriter;
			switch (code)
			{
			case 0:
			{
				writeStream.SetLength(0L);
				writeStream.Seek(0L, SeekOrigin.Begin);
				int writerLength = secondaryProgramming.Length - MaxHexSize;
				if (writerLength > 512)
				{
					writerLength = 512;
				}
				writeStream.Write(secondaryProgramming, MaxHexSize, writerLength);
				// With boardIDActualAddress 0x1234 (4660), the block goes to 64512 - 4660 = 59852.
				VAR_ATTRIBUTE arg = new VAR_ATTRIBUTE(DF.NONE, DT.UCHAR, VARACCESS.BOARDID, (uint)(MaxHexSize - boardIDActualAddress));
				subCode = 1;
				mainForm.SendCommand(arg, writeStream, OnReceiveDataRead);
				break;
			}
			case 1:
			{
				writeStream.SetLength(0L);
				writeStream.Seek(0L, SeekOrigin.Begin);
				writeStream.Write(flashPgmIntercept, 0, flashPgmIntercept.Length);
				VAR_ATTRIBUTE arg = new VAR_ATTRIBUTE(DF.NONE, DT.UCHAR, VARACCESS.BOARDID, (uint)flashPgmPatternIndex);
				subCode = 2;
				mainForm.SendCommand(arg, writeStream, OnReceiveDataRead);
				break;
			}
			case 2:
				CompleteStage("Flash Writer update complete");
				UploadNewHexFile(0, null);
				break;
			default:
				AbortSequence("Invalid Sub-Code in stage");
				break;
			}
		}

		/// <summary>
		/// Each callback sends the next chunk of programData to FLASHHI at programDataIndex.
		/// Progress advances before the send, so the index already points at the following chunk
		/// when the callback re-enters with code 1.
		/// </summary>
		private void UploadNewHexFile(int code, MemoryStream stream)
		{
			programmingStage = ProgrammingStage.UploadNewHexFile;
			switch (code)
			{
			case 0:
				InitializeProgrammingStage(MaxHexSize);
				UploadNewHexFile(1, null);
				break;
			case 1:
			{
				subCode = 1;
				int nextProgramDataLength = GetNextProgramDataLength();
				if (nextProgramDataLength > 0)
				{
					for (int j = 0; j < nextProgramDataLength; j++)
					{
						scoop[j] = programData[programDataIndex + j];
					}
					VAR_ATTRIBUTE arg = new VAR_ATTRIBUTE(DF.NONE, DT.UCHAR, VARACCESS.FLASHHI, (uint)programDataIndex);
					writeStream.SetLength(0L);
					writeStream.Seek(0L, SeekOrigin.Begin);
					writeStream.Write(scoop, 0, nextProgramDataLength);
					UpdateProgrammingStep(nextProgramDataLength);
					mainForm.SendCommand(arg, writeStream, OnReceiveDataRead);
				}
				else
				{
					CompleteStage("Write to Device Complete");
					VerifyNewHexFile(0, null);
				}
				break;
			}
			default:
				AbortSequence("Invalid Sub-Code in stage");
				break;
			}
		}

		/// <summary>
		/// Reads FLASHHI back chunk by chunk and compares it byte for byte with programData. The
		/// first difference aborts with its offset in hex, so 0x1000 + 5 is shown as "1005".
		/// </summary>
		private void VerifyNewHexFile(int code, MemoryStream stream)
		{
			programmingStage = ProgrammingStage.VerifyNewHexFile;
			switch (code)
			{
			case 0:
				InitializeProgrammingStage(MaxHexSize);
				VerifyNewHexFile(1, null);
				break;
			case 1:
				subCode = 2;
				mainForm.SendRequest(string.Empty, 0, VARACCESS.FLASHHI, (uint)programDataIndex, (ushort)GetNextProgramDataLength(), OnReceiveDataRead);
				break;
			case 2:
			{
				int chunkLength = (stream.Length < scoop.Length) ? ((int)stream.Length) : scoop.Length;
				stream.Seek(0L, SeekOrigin.Begin);
				stream.Read(scoop, 0, chunkLength);
				for (int j = 0; j < chunkLength; j++)
				{
					if (scoop[j] != programData[programDataIndex + j])
					{
						AbortSequence($"Verification failed @ {programDataIndex + j:X}");
						return;
					}
				}
				subCode = ((!UpdateProgrammingStep(chunkLength)) ? 1 : 3);
				VerifyNewHexFile(subCode, null);
				break;
			}
			case 3:
				CompleteStage("Device File Verified");
				InitiateReprogram(0, CommunicationsServer.ResponseCode.Success);
				break;
			default:
				AbortSequence("Invalid Sub-Code in stage");
				break;
			}
		}

		/// <summary>
		/// Code 0 writes a modified copy of the intercept at flashPgmPatternIndex. Because
		/// OnReceiveDataRead passes every response code through in this stage, code 1 follows even
		/// a failed write. Code 1 then starts a 30-step tick count from -1 for the timer to drive.
		/// </summary>
		private void InitiateReprogram(int code, CommunicationsServer.ResponseCode rspCode)
		{
			programmingStage = ProgrammingStage.InitiateReprogram;
			switch (code)
			{
			case 0:
			{
				byte[] restartIntercept = new byte[flashPgmIntercept.Length];
				Array.Copy(flashPgmIntercept, restartIntercept, restartIntercept.Length);
				restartIntercept[2] = 12;
				restartIntercept[3] = 126;
				writeStream.SetLength(0L);
				writeStream.Write(restartIntercept, 0, restartIntercept.Length);
				VAR_ATTRIBUTE arg = new VAR_ATTRIBUTE(DF.NONE, DT.UCHAR, VARACCESS.BOARDID, (uint)flashPgmPatternIndex);
				subCode = 1;
				mainForm.SendCommand(arg, writeStream, OnReceiveDataRead);
				break;
			}
			case 1:
				subCode = 2;
				programDataIndex = -1;
				InitializeProgrammingStage(30);
				SendProgressMessage("In Progress");
				timerWaitForEvent.Enabled = true;
				break;
			case 2:
				UpdateProgrammingStep(1);
				// Ticks move the index -1, 0, 1, 2 and so on, so the device is polled at 0, 2, 4
				// and up to 30. The timer pauses while each 10-byte read is outstanding.
				if (programDataIndex % 2 == 0)
				{
					timerWaitForEvent.Enabled = false;
					subCode = 3;
					mainForm.SendRequest(string.Empty, 0, VARACCESS.BOARDID, 0u, 10, OnReceiveDataRead);
				}
				break;
			case 3:
				if (rspCode == CommunicationsServer.ResponseCode.Success)
				{
					CompleteStage("Device reprogrammed and restarted");
					ConvertConfiguration(0);
				}
				else if (programDataIndex < 30)
				{
					subCode = 2;
					timerWaitForEvent.Enabled = true;
				}
				else
				{
					AbortSequence("Device did not recover reprogramming sequence!!!");
				}
				break;
			default:
				AbortSequence("Invalid Sub-Code in stage");
				break;
			}
		}

		/// <summary>
		/// Logs on again after the restart and waits on the timer, then converts SavedConfig.burn
		/// into the active configuration before writing it.
		/// </summary>
		private void ConvertConfiguration(int code)
		{
			programmingStage = ProgrammingStage.ConvertConfiguration;
			switch (code)
			{
			case 0:
				SendProgressMessage("In Progress");
				subCode = 1;
				mainForm.PerformLogon();
				timerWaitForEvent.Enabled = true;
				break;
			case 1:
				if (mainForm.PerformanceOK)
				{
					SendProgressMessage("Converting Configuration");
					mainForm.ConvertConfigurationToActive("SavedConfig.burn");
					CompleteStage("Current device configuration updated");
					WriteConfiguration(0);
				}
				else
				{
					AbortSequence("System Failure reading configuration");
				}
				break;
			default:
				AbortSequence("Invalid Sub-Code in stage");
				break;
			}
		}

		/// <summary>
		/// PerformUpdate is followed by timer polling of IsLoaderBusy; callbacks in this stage are
		/// ignored by OnReceiveDataRead.
		/// </summary>
		private void WriteConfiguration(int code)
		{
			programmingStage = ProgrammingStage.WriteConfiguration;
			switch (code)
			{
			case 0:
				SendProgressMessage("In Progress");
				subCode = 1;
				mainForm.PerformUpdate();
				timerWaitForEvent.Enabled = true;
				break;
			case 1:
				if (mainForm.PerformanceOK)
				{
					mainForm.FinalizeLogon();
					CompleteStage("Configuration Write to Device complete");
					CompletedFlash(0);
				}
				else
				{
					AbortSequence("System Failure writing configuration");
				}
				break;
			default:
				AbortSequence("Invalid Sub-Code in stage");
				break;
			}
		}

		/// <summary>
		/// Shows the success banner, then each tick swaps label colours. programPassCount is
		/// incremented on every call and reset by code 0. The tenth tick lands on code 2 with the
		/// count at 10, which restores the colours, stops the timer and sets the stage to Invalid.
		/// </summary>
		private void CompletedFlash(int code)
		{
			programmingStage = ProgrammingStage.CompletedFlash;
			programPassCount++;
			switch (code)
			{
			case 0:
				progressBarProgramStage.Value = 0;
				labelProgramStage.Font = flashLabelFont;
				labelProgramStage.TextAlign = ContentAlignment.MiddleCenter;
				labelProgramStage.Text = "Device Successfully Reprogrammed";
				subCode = 1;
				programPassCount = 0;
				buttonStartProgram.Enabled = true;
				timerWaitForEvent.Enabled = true;
				break;
			case 1:
				labelProgramStage.BackColor = lblFore;
				labelProgramStage.ForeColor = lblBack;
				subCode = 2;
				break;
			case 2:
				labelProgramStage.BackColor = lblBack;
				labelProgramStage.ForeColor = lblFore;
				subCode = 1;
				if (programPassCount >= 10)
				{
					timerWaitForEvent.Enabled = false;
					programmingStage = ProgrammingStage.Invalid;
				}
				break;
			}
		}

		/// <summary>
		/// Any failing response aborts, except during InitiateReprogram, where failures are its
		/// polling signal. Responses are routed with the current subCode and stream to the stage
		/// that issued the request.
		/// </summary>
		private void OnReceiveDataRead(CommunicationsServer.ResponseCode code, MemoryStream stream)
		{
			if (code != CommunicationsServer.ResponseCode.Success && programmingStage != ProgrammingStage.InitiateReprogram)
			{
				AbortSequence($"Communications Error - {code}");
				return;
			}
			switch (programmingStage)
			{
			case ProgrammingStage.LocateFlashWriter:
				LocateFlashWriter(subCode, stream);
				break;
			case ProgrammingStage.UpdateFlashWriter:
				UpdateFlashWriter(subCode);
				break;
			case ProgrammingStage.UploadNewHexFile:
				UploadNewHexFile(subCode, stream);
				break;
			case ProgrammingStage.VerifyNewHexFile:
				VerifyNewHexFile(subCode, stream);
				break;
			case ProgrammingStage.InitiateReprogram:
				InitiateReprogram(subCode, code);
				break;
			default:
				AbortSequence("Response Data Unhandled");
				break;
			case ProgrammingStage.WriteConfiguration:
				break;
			}
		}

		/// <summary>
		/// Stages waiting on the main form stop the timer before continuing, so their next step
		/// runs once. InitiateReprogram and CompletedFlash run on every tick.
		/// </summary>
		private void timerWaitForEvent_Tick(object sender, EventArgs e)
		{
			switch (programmingStage)
			{
			case ProgrammingStage.ReadCurrentConfig:
				if (!mainForm.IsLoaderBusy)
				{
					timerWaitForEvent.Enabled = false;
					ReadCurrentConfig(subCode);
				}
				break;
			case ProgrammingStage.InitiateReprogram:
				InitiateReprogram(subCode, CommunicationsServer.ResponseCode.NoResponse);
				break;
			case ProgrammingStage.ConvertConfiguration:
				if (!mainForm.IsLoaderBusy)
				{
					timerWaitForEvent.Enabled = false;
					ConvertConfiguration(subCode);
				}
				break;
			case ProgrammingStage.WriteConfiguration:
				if (!mainForm.IsLoaderBusy)
				{
					timerWaitForEvent.Enabled = false;
					WriteConfiguration(subCode);
				}
				break;
			case ProgrammingStage.CompletedFlash:
				CompletedFlash(subCode);
				break;
			default:
				timerWaitForEvent.Enabled = false;
				AbortSequence("Timer Tick in unknown programming stage");
				break;
			}
		}

		private void textBox1_KeyPress(object sender, KeyPressEventArgs e)
		{
			_ = e.KeyChar;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// The nine rows are added in ProgrammingStage order. The start button begins disabled
		/// until LoadHexFileOptions enables it.
		/// </summary>
		private void InitializeComponent()
		{
			System.Windows.Forms.ListViewItem listViewItem = new System.Windows.Forms.ListViewItem("Validate Hex File");
			System.Windows.Forms.ListViewItem listViewItem2 = new System.Windows.Forms.ListViewItem("Read Current Configuration");
			System.Windows.Forms.ListViewItem listViewItem3 = new System.Windows.Forms.ListViewItem("Locate Flash Writer");
			System.Windows.Forms.ListViewItem listViewItem4 = new System.Windows.Forms.ListViewItem("Update Flash Writer");
			System.Windows.Forms.ListViewItem listViewItem5 = new System.Windows.Forms.ListViewItem("Write Program to Device");
			System.Windows.Forms.ListViewItem listViewItem6 = new System.Windows.Forms.ListViewItem("Verify Device Program");
			System.Windows.Forms.ListViewItem listViewItem7 = new System.Windows.Forms.ListViewItem("Initiate Device Reprogram");
			System.Windows.Forms.ListViewItem listViewItem8 = new System.Windows.Forms.ListViewItem("Convert Current Configuration");
			System.Windows.Forms.ListViewItem listViewItem9 = new System.Windows.Forms.ListViewItem("Write Configuration to Device");
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GarbeLor.DialogHexBurner));
			this.label1 = new System.Windows.Forms.Label();
			this.buttonOK = new System.Windows.Forms.Button();
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.tabPage2 = new System.Windows.Forms.TabPage();
			this.labelProgramStage = new System.Windows.Forms.Label();
			this.progressBarProgramStage = new System.Windows.Forms.ProgressBar();
			this.listViewProgramStage = new System.Windows.Forms.ListView();
			this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
			this.buttonStartProgram = new System.Windows.Forms.Button();
			this.comboBox1 = new System.Windows.Forms.ComboBox();
			this.tabControl1.SuspendLayout();
			this.tabPage2.SuspendLayout();
			base.SuspendLayout();
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(10, 4);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(127, 13);
			this.label1.TabIndex = 2;
			this.label1.Text = "Select Target Executable";
			this.buttonOK.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			this.buttonOK.Location = new System.Drawing.Point(279, 458);
			this.buttonOK.Name = "buttonOK";
			this.buttonOK.Size = new System.Drawing.Size(83, 21);
			this.buttonOK.TabIndex = 4;
			this.buttonOK.Text = "OK";
			this.buttonOK.UseVisualStyleBackColor = true;
			this.buttonOK.Click += new System.EventHandler(buttonOK_Click);
			this.tabControl1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.tabControl1.Controls.Add(this.tabPage2);
			this.tabControl1.Location = new System.Drawing.Point(7, 103);
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedIndex = 0;
			this.tabControl1.Size = new System.Drawing.Size(624, 349);
			this.tabControl1.TabIndex = 6;
			this.tabPage2.Controls.Add(this.labelProgramStage);
			this.tabPage2.Controls.Add(this.progressBarProgramStage);
			this.tabPage2.Controls.Add(this.listViewProgramStage);
			this.tabPage2.Location = new System.Drawing.Point(4, 22);
			this.tabPage2.Name = "tabPage2";
			this.tabPage2.Size = new System.Drawing.Size(616, 323);
			this.tabPage2.TabIndex = 2;
			this.tabPage2.Text = "Program Status";
			this.tabPage2.UseVisualStyleBackColor = true;
			this.labelProgramStage.Dock = System.Windows.Forms.DockStyle.Fill;
			this.labelProgramStage.Location = new System.Drawing.Point(0, 208);
			this.labelProgramStage.Name = "labelProgramStage";
			this.labelProgramStage.Size = new System.Drawing.Size(616, 115);
			this.labelProgramStage.TabIndex = 2;
			this.progressBarProgramStage.Dock = System.Windows.Forms.DockStyle.Top;
			this.progressBarProgramStage.Location = new System.Drawing.Point(0, 188);
			this.progressBarProgramStage.Name = "progressBarProgramStage";
			this.progressBarProgramStage.Size = new System.Drawing.Size(616, 20);
			this.progressBarProgramStage.TabIndex = 1;
			this.listViewProgramStage.CheckBoxes = true;
			this.listViewProgramStage.Columns.AddRange(new System.Windows.Forms.ColumnHeader[2]
			{
				this.columnHeader2,
				this.columnHeader4
			});
			this.listViewProgramStage.Dock = System.Windows.Forms.DockStyle.Top;
			this.listViewProgramStage.GridLines = true;
			listViewItem.StateImageIndex = 0;
			listViewItem2.StateImageIndex = 0;
			listViewItem3.StateImageIndex = 0;
			listViewItem4.StateImageIndex = 0;
			listViewItem5.StateImageIndex = 0;
			listViewItem6.StateImageIndex = 0;
			listViewItem7.StateImageIndex = 0;
			listViewItem8.StateImageIndex = 0;
			listViewItem9.StateImageIndex = 0;
			this.listViewProgramStage.Items.AddRange(new System.Windows.Forms.ListViewItem[9]
			{
				listViewItem,
				listViewItem2,
				listViewItem3,
				listViewItem4,
				listViewItem5,
				listViewItem6,
				listViewItem7,
				listViewItem8,
				listViewItem9
			});
			this.listViewProgramStage.Location = new System.Drawing.Point(0, 0);
			this.listViewProgramStage.Name = "listViewProgramStage";
			this.listViewProgramStage.Size = new System.Drawing.Size(616, 188);
			this.listViewProgramStage.TabIndex = 0;
			this.listViewProgramStage.UseCompatibleStateImageBehavior = false;
			this.listViewProgramStage.View = System.Windows.Forms.View.Details;
			this.columnHeader2.Text = "Stage";
			this.columnHeader2.Width = 207;
			this.columnHeader4.Text = "Stage Progress";
			this.columnHeader4.Width = 405;
			this.buttonStartProgram.Enabled = false;
			this.buttonStartProgram.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.buttonStartProgram.Image = (System.Drawing.Image)resources.GetObject("buttonStartProgram.Image");
			this.buttonStartProgram.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.buttonStartProgram.Location = new System.Drawing.Point(127, 48);
			this.buttonStartProgram.Name = "buttonStartProgram";
			this.buttonStartProgram.Size = new System.Drawing.Size(387, 32);
			this.buttonStartProgram.TabIndex = 7;
			this.buttonStartProgram.Text = "Program Device";
			this.buttonStartProgram.UseVisualStyleBackColor = true;
			this.buttonStartProgram.Click += new System.EventHandler(buttonStartProgram_Click);
			this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox1.FormattingEnabled = true;
			this.comboBox1.Location = new System.Drawing.Point(7, 21);
			this.comboBox1.Name = "comboBox1";
			this.comboBox1.Size = new System.Drawing.Size(597, 21);
			this.comboBox1.TabIndex = 8;
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			base.ClientSize = new System.Drawing.Size(640, 484);
			base.Controls.Add(this.comboBox1);
			base.Controls.Add(this.buttonStartProgram);
			base.Controls.Add(this.tabControl1);
			base.Controls.Add(this.buttonOK);
			base.Controls.Add(this.label1);
			base.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
			base.Name = "DialogHexBurner";
			this.Text = "Device Programmer";
			base.FormClosing += new System.Windows.Forms.FormClosingEventHandler(OnFormclosing);
			this.tabControl1.ResumeLayout(false);
			this.tabPage2.ResumeLayout(false);
			base.ResumeLayout(false);
			base.PerformLayout();
		}
	}
}
