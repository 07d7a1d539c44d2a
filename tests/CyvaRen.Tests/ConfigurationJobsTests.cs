/*
 * Each test builds a fresh ClientFolder, which copies the shipped client configuration and phone
 * button file into a temporary folder and makes it the working folder. The test then drives the
 * logic objects from Controls the way Form1 and its dialogs do, and checks the controls, the
 * recorded messages and the files on disk. Controls.Find looks a field up by the name its designer
 * gives it. RecordingNotification and RecordingButtonDialog collect what would otherwise be
 * message boxes and dialog results. After a save, folder.Load builds a new Settings from disk, so
 * the assertions on it check what was written rather than what is held in memory. The assembly
 * turns off test parallelization because every ClientFolder changes the process-wide current
 * directory.
 */
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CyvaRen.Interface;
using Xunit;

namespace CyvaRen.Tests
{
	/// <summary>
	/// Loading, saving and editing the client configuration and the phone buttons through Settings,
	/// Form1ApplicationLogic and ButtonPropertiesDialogApplicationLogic as Form1 joins them, on a
	/// copy of the shipped files.
	/// </summary>
	public class ConfigurationJobsTests
	{
		[Fact]
		public void StartFillsTheFieldsAndTheButtonsFromTheClientConfiguration()
		{
			using (ClientFolder folder = new ClientFolder())
			{
				// Controls.Form1Logic gives a new logic object with empty fields and 120 buttons
				// named button1 to button120. No state is carried over from other tests.
				Form1ApplicationLogic logic = Controls.Form1Logic();
				RecordingNotification notification = new RecordingNotification();

				Settings settings = folder.Load();
				logic.LoadFormDataSettings(settings, notification);
				logic.ValidateFormDataSettings(notification);
				// The calls follow the start-up order. The fields are filled from Settings before
				// they are validated, and the buttons are drawn from the buttons Load read from
				// the phone button file.
				logic.LoadConfigButtons(settings);

				Assert.Empty(notification.Messages);
				Assert.Equal("127.0.0.1", Controls.Find(logic.FormDataControls, "serverIPTextBox").Text);
				Assert.Equal("5671", Controls.Find(logic.FormDataControls, "serverPortComboBox").Text);
				Assert.Equal("Socket", Controls.Find(logic.FormDataControls, "connectionTypeComboBox").Text);
				Assert.Equal("5000", Controls.Find(logic.FormDataControls, "timeoutUpDown").Text);
				Assert.Equal("PhoneConfig.Config", Controls.Find(logic.FormDataControls, "phoneConfigurationTextBox").Text);
				// Buttons 1 to 3 show the extension of their entry in the phone button file.
				// Button 4 has no entry and keeps its designer name.
				Assert.Equal(new[] { "1001", "1002", "2001", "button4" }, logic.ButtonControls.Take(4).Select(x => x.Text));
				Assert.Equal(Color.White, logic.ButtonControls[0].BackColor);
				Assert.Equal(Color.LightGray, logic.ButtonControls[3].BackColor);
				// Index 3 is the fourth button and its Tag is 4, so a button's Tag holds its
				// one-based button ID.
				Assert.Equal(4, logic.ButtonControls[3].Tag);
			}
		}

		[Fact]
		public void StartWarnsOfANonNumericPortOrExtensionOrOfAValueAFieldCannotTakeAndFailsWithoutTheFile()
		{
			using (ClientFolder folder = new ClientFolder())
			{
				// Each value is one its field cannot take. Extension and listener port are digit
				// fields, the time-out is an up-down, and the retrieve-park value is a check box.
				// SetValue rewrites the matching key="…" value="…" pair with a regular expression.
				folder.SetValue("MainExtension", "10a1");
				folder.SetValue("ListenerPort", "97x");
				folder.SetValue("TimeOut", "5 s");
				folder.SetValue("ConsultRetrieveParkedCall", "yes");
				Form1ApplicationLogic logic = Controls.Form1Logic();
				RecordingNotification notification = new RecordingNotification();

				logic.LoadFormDataSettings(folder.Load(), notification);
				// Validation then reports the two digit fields in the order Controls lists them:
				// mainExtensionTextBox comes before listenerPortTextBox, after the two load-time
				// warnings. Split('\'')[1] takes the text between the first two apostrophes of a
				// message, which is the control name.
				logic.ValidateFormDataSettings(notification);

				// The time-out and the check box warn while loading and the fields after them still load.
				Assert.Equal(new[] { "timeoutUpDown", "consultRetrieveParkCheckBox", "mainExtensionTextBox", "listenerPortTextBox" }, notification.Messages.Select(x => x.Split('\'')[1]));
				File.Delete(Form1.ClientConfigurationFileName_);
				// The Settings constructor itself throws, so a missing client configuration fails
				// before LoadSettings is ever reached.
				Assert.Throws<FileNotFoundException>(() => new Settings(Form1.ClientConfigurationFileName_, new RenrodorSystemCommand()));
			}
		}

		[Fact]
		public void StartWithoutATimeOutShowsTheLowestTimeOutAndLoadsTheRest()
		{
			using (ClientFolder folder = new ClientFolder())
			{
				// The TimeOut entry is removed only if the shipped line matches this text exactly.
				// If it did not match, the field would still show 5000 and the test would fail.
				File.WriteAllText(Form1.ClientConfigurationFileName_, File.ReadAllText(Form1.ClientConfigurationFileName_).Replace("<add key=\"TimeOut\" value=\"5000\" />", string.Empty));
				Form1ApplicationLogic logic = Controls.Form1Logic();
				RecordingNotification notification = new RecordingNotification();

				logic.LoadFormDataSettings(folder.Load(), notification);

				Assert.Empty(notification.Messages);
				// With no TimeOut entry the up-down keeps the Minimum of 1000 that Controls gives
				// it, and no message is recorded.
				Assert.Equal("1000", Controls.Find(logic.FormDataControls, "timeoutUpDown").Text);
				Assert.Equal("1001", Controls.Find(logic.FormDataControls, "mainExtensionTextBox").Text);
			}
		}

		[Fact]
		public void OkWritesTheFieldsBackIntoTheClientConfiguration()
		{
			using (ClientFolder folder = new ClientFolder())
			{
				Form1ApplicationLogic logic = Controls.Form1Logic();
				Settings settings = folder.Load();
				logic.LoadFormDataSettings(settings, new RecordingNotification());
				// SetText and SetCheckState change the controls as a user would. The combo box
				// takes "RabbitMQ" because it is one of its listed items.
				Controls.Find(logic.FormDataControls, "serverIPTextBox").SetText("cti.example");
				Controls.Find(logic.FormDataControls, "connectionTypeComboBox").SetText("RabbitMQ");
				Controls.Find(logic.FormDataControls, "consultRetrieveParkCheckBox").SetCheckState(CheckState.Checked);

				// The same Settings instance that loaded the fields is the one saved. The new
				// Settings from folder.Load below is what proves the file changed.
				Assert.True(logic.SaveFormDataSettings(settings, new RecordingNotification()));

				Settings saved = folder.Load();
				Assert.Equal("cti.example", saved.SettingsDictionary["ServerIP"]);
				Assert.Equal("RabbitMQ", saved.SettingsDictionary["ConnectionType"]);
				// The checked box is stored as "True". MainExtension, which was not edited, is
				// written back with its loaded value of 1001.
				Assert.Equal("True", saved.SettingsDictionary["ConsultRetrieveParkedCall"]);
				Assert.Equal("1001", saved.SettingsDictionary["MainExtension"]);
			}
		}

		[Fact]
		public void OkWritesIntoTheFileThatAppSettingsNames()
		{
			using (ClientFolder folder = new ClientFolder())
			{
				string config = File.ReadAllText(Form1.ClientConfigurationFileName_);
				int start = config.IndexOf("<appSettings>");
				// end points just past the closing tag, so Substring(start, end - start) is the
				// whole appSettings element. Here it is moved into client.settings.config, and the
				// main file keeps only an appSettings element whose file attribute names that
				// file.
				int end = config.IndexOf("</appSettings>") + "</appSettings>".Length;
				File.WriteAllText("client.settings.config", config.Substring(start, end - start));
				File.WriteAllText(Form1.ClientConfigurationFileName_, config.Substring(0, start) + "<appSettings file=\"client.settings.config\" />" + config.Substring(end));
				Form1ApplicationLogic logic = Controls.Form1Logic();
				Settings settings = folder.Load();
				logic.LoadFormDataSettings(settings, new RecordingNotification());
				Controls.Find(logic.FormDataControls, "mainExtensionTextBox").SetText("2002");

				Assert.True(logic.SaveFormDataSettings(settings, new RecordingNotification()));

				// The test expects the edited value in the external file that the file attribute
				// names, and expects a fresh load to return it through the same key.
				Assert.Contains("<add key=\"MainExtension\" value=\"2002\" />", File.ReadAllText("client.settings.config"));
				Assert.Equal("2002", folder.Load().SettingsDictionary["MainExtension"]);
			}
		}

		[Fact]
		public void OkWithAnEmptyRequiredFieldReportsItAndWritesNothing()
		{
			using (ClientFolder folder = new ClientFolder())
			{
				string before = File.ReadAllText(Form1.ClientConfigurationFileName_);
				Form1ApplicationLogic logic = Controls.Form1Logic();
				Settings settings = folder.Load();
				logic.LoadFormDataSettings(settings, new RecordingNotification());
				// LogName is a required field. Emptying it is enough to make the save fail.
				Controls.Find(logic.FormDataControls, "logNameTextBox").SetText(string.Empty);
				RecordingNotification notification = new RecordingNotification();

				Assert.False(logic.SaveFormDataSettings(settings, notification));

				// The message is built from the control's Tag, the appSettings key, not from the
				// control name. Only the one empty field is reported.
				Assert.Equal(new[] { "LogName - is a required field and cannot be empty" }, notification.Messages);
				// A failed save leaves the client configuration byte for byte as it was.
				Assert.Equal(before, File.ReadAllText(Form1.ClientConfigurationFileName_));
			}
		}

		[Theory]
		[InlineData(typeof(RenrodorFormRequiredTextBox), "", "Key - is a required field and cannot be empty")]
		[InlineData(typeof(RenrodorFormRequiredComboBox), "", "Key - is a required field and cannot be empty")]
		[InlineData(typeof(RenrodorFormRequiredDigitTextBox), "", "Key - is a required field and cannot be empty")]
		[InlineData(typeof(RenrodorFormRequiredDigitTextBox), "12a", "Key - must be a numeric value")]
		[InlineData(typeof(RenrodorFormRequiredDigitTextBox), "12", "")]
		[InlineData(typeof(RenrodorFormNotRequiredDigitTextBox), "", "")]
		[InlineData(typeof(RenrodorFormNotRequiredDigitTextBox), "1a", "Key - must be a numeric value")]
		public void RequiredAndDigitFieldsValidate(System.Type type, string text, string error)
		{
			// Each control type is created with its parameterless constructor. Its Tag "Key" is
			// the name that appears at the front of every error message.
			Control control = (Control)System.Activator.CreateInstance(type);
			control.Tag = "Key";
			control.Text = text;
			string errmsg;

			// An empty expected error means the field is valid. In that case errmsg must also be
			// an empty string, not null. The rows show that the required types reject empty text,
			// the required digit box rejects "12a", and the not-required digit box accepts empty
			// text but rejects "1a".
			Assert.Equal(error.Length == 0, ((IRenrodorControlDataInterface)control).ValidateData(out errmsg));
			Assert.Equal(error, errmsg);
		}

		[Fact]
		public void ChoosingAnotherPhoneButtonFileReloadsTheButtons()
		{
			using (ClientFolder folder = new ClientFolder())
			{
				// Other.Config is the shipped button file with ID 1 renumbered to 7 and extension
				// 1002 changed to 7002.
				File.WriteAllText("Other.Config", File.ReadAllText("PhoneConfig.Config").Replace("ID=\"1\"", "ID=\"7\"").Replace("\"1002\"", "\"7002\""));
				Form1ApplicationLogic logic = Controls.Form1Logic();
				Settings settings = folder.Load();
				string errmsg;

				settings.UpdateButtonConfigFile(Path.Combine(folder.Path, "Other.Config"));
				Assert.True(settings.LoadButtons(out errmsg), errmsg);
				logic.LoadConfigButtons(settings);

				// Slot 1 now has no entry and shows "button1". Slot 2 shows 7002, and the entry
				// that was ID 1 with extension 1001 appears in slot 7, at index 6.
				Assert.Equal(new[] { "button1", "7002", "2001" }, logic.ButtonControls.Take(3).Select(x => x.Text));
				Assert.Equal("1001", logic.ButtonControls[6].Text);
				// A relative name is resolved against the working folder, where no Missing.Config
				// exists. The test expects FileNotFoundException.
				Assert.Throws<FileNotFoundException>(() => settings.UpdateButtonConfigFile("Missing.Config"));
			}
		}

		[Fact]
		public void ClickingAButtonShowsItsProperties()
		{
			using (ClientFolder folder = new ClientFolder())
			{
				// The list view has seven rows, from ID to Properties. SetupButtonListView fills
				// their second column.
				RenrodorListView listView = Controls.ButtonPropertiesListView();
				Settings settings = folder.Load();

				Controls.Form1Logic().SetupButtonListView(listView, 2, settings);
				Assert.Equal(new[] { "2", "line_appearance", "1002", "2", "2", "2", "Private" }, Enumerable.Range(0, 7).Select(listView.GetItemText));

				Controls.Form1Logic().SetupButtonListView(listView, 5, settings);
				// Button 5 has no entry, so only the ID row is filled and the six other rows are
				// cleared to empty text.
				Assert.Equal(new[] { "5", "", "", "", "", "", "" }, Enumerable.Range(0, 7).Select(listView.GetItemText));
			}
		}

		[Fact]
		public void EditWritesTheButtonIntoThePhoneButtonFile()
		{
			using (ClientFolder folder = new ClientFolder())
			{
				Form1ApplicationLogic logic = Controls.Form1Logic();
				Settings settings = folder.Load();
				ButtonPropertiesDialogApplicationLogic dialogLogic = Controls.ButtonDialogLogic();
				RecordingButtonDialog dialog = new RecordingButtonDialog();
				// Button 5 has no entry, so the dialog fields start from whatever
				// GetButtonProperties returns for an unconfigured button.
				ButtonProperties props = logic.GetButtonProperties(settings, 5);
				dialogLogic.SetDataControlsValue(props);
				// CreateButtonsList hands the dialog logic the other configured buttons. The
				// refusal test below relies on these.
				dialogLogic.CreateButtonsList(settings);
				Controls.Find(dialogLogic.DataControls, "ExtensionTextBox").SetText("3005");
				Controls.Find(dialogLogic.DataControls, "ConsoleButtonTextBox").SetText("5");
				Controls.Find(dialogLogic.DataControls, "LineTextBox").SetText("9");
				Controls.Find(dialogLogic.DataControls, "BridgeCheckBox").SetCheckState(CheckState.Checked);

				// props is passed by ref and is refilled from the dialog fields. On success the
				// dialog result becomes OK.
				Assert.True(dialogLogic.GetDataControlsValue(dialog, ref props));
				Assert.Equal(DialogResult.OK, dialog.Result);
				// Form1.editButtonSettings and saveButtonSettings hand the dialog's values on so.
				RenrodorConfigButton button = new RenrodorConfigButton(props.Id, string.Empty, props.ConsoleButtonId, props.ButtonType.ToString(), props.HasLamp ? props.ConsoleButtonId : string.Empty, props.Line, props.Extension, props.BridgeLine, props.ACDLine, props.PrivateLine);
				Assert.True(logic.SaveButtonSettings(button, settings, new RecordingNotification()));
				logic.LoadConfigButtons(settings);

				// Button 5 is at index 4 because ButtonControls is zero-based.
				Assert.Equal("3005", logic.ButtonControls[4].Text);
				RenrodorConfigButton saved = folder.Load().Buttons[5];
				// The values are ID, lamp, address (the Line field, here 9), extension, ACD,
				// private and bridge, in that order.
				Assert.Equal(new object[] { "5", "5", "9", "3005", false, false, true }, new object[] { saved._b_id, saved._lamp, saved._address, saved._extension, saved._acdLine, saved._privateLine, saved._bridgeLine });
			}
		}

		[Fact]
		public void OkWithAnEmptyFieldKeepsTheButtonPropertiesDialogOpen()
		{
			using (ClientFolder folder = new ClientFolder())
			{
				Settings settings = folder.Load();
				string statusAfterOk = null;

				// ButtonDialog runs the real modal dialog, and its timer calls this lambda about
				// every 300 ms while the dialog is open. statusAfterOk is null before the first
				// tick and empty after it, which tells the two ticks apart.
				DialogResult result = Controls.ButtonDialog(settings, 5, dialog =>
				{
					// The first tick presses OK on the empty button 5, the next reads the dialog and cancels it.
					if (statusAfterOk == null)
					{
						statusAfterOk = string.Empty;
						((Button)dialog.Controls["buttonOK"]).PerformClick();
					}
					else
					{
						statusAfterOk = ((StatusStrip)dialog.Controls["statusStrip"]).Items["toolStripErrorLabel"].Text;
						((Button)dialog.Controls["buttonCancel"]).PerformClick();
					}
				});

				// The status label is read after OK was pressed. It still holding this text shows
				// that OK did not close the dialog.
				Assert.Equal("A required button attribute field is empty", statusAfterOk);
				Assert.Equal(DialogResult.Cancel, result);
			}
		}

		[Fact]
		public void ClosingTheButtonPropertiesDialogAfterAnEarlierOkReturnsCancel()
		{
			using (ClientFolder folder = new ClientFolder())
			{
				Settings settings = folder.Load();

				// Two separate showings of the dialog on button 1. The first closes with OK.
				DialogResult first = Controls.ButtonDialog(settings, 1, dialog => ((Button)dialog.Controls["buttonOK"]).PerformClick());
				// Close is what the dialog's close box does.
				DialogResult second = Controls.ButtonDialog(settings, 1, dialog => dialog.Close());

				Assert.Equal(DialogResult.OK, first);
				// The second showing returns Cancel, so an OK from an earlier showing does not
				// carry over.
				Assert.Equal(DialogResult.Cancel, second);
			}
		}

		[Theory]
		[InlineData("ACDCheckBox", "You have more than one ACD line configured")]
		[InlineData("PrivateCheckBox", "You have more than one private line configured")]
		public void EditRefusesASecondAcdOrPrivateLine(string checkBox, string status)
		{
			using (ClientFolder folder = new ClientFolder())
			{
				Settings settings = folder.Load();
				ButtonPropertiesDialogApplicationLogic dialogLogic = Controls.ButtonDialogLogic();
				RecordingButtonDialog dialog = new RecordingButtonDialog();
				// Button 3 is the button being edited. Another configured button is expected to
				// hold the ACD or private line already.
				ButtonProperties props = Controls.Form1Logic().GetButtonProperties(settings, 3);
				dialogLogic.SetDataControlsValue(props);
				dialogLogic.CreateButtonsList(settings);
				// Bridge is cleared first. Bridge combined with ACD or private is refused by
				// validation on its own, so the refusal seen here must come from the other
				// configured buttons.
				Controls.Find(dialogLogic.DataControls, "BridgeCheckBox").SetCheckState(CheckState.Unchecked);
				Controls.Find(dialogLogic.DataControls, checkBox).SetCheckState(CheckState.Checked);

				Assert.False(dialogLogic.GetDataControlsValue(dialog, ref props));
				Assert.Equal(status, dialog.StatusBarText);
				// RecordingButtonDialog starts at Cancel, so None means the logic set the result
				// to None on purpose.
				Assert.Equal(DialogResult.None, dialog.Result);
			}
		}

		[Theory]
		[InlineData("", "line_appearance", "1", "1", "1001", false, false, false, RenrodorConfigButton.button_validation.EMPTY)]
		[InlineData("x", "line_appearance", "1", "1", "1001", false, false, false, RenrodorConfigButton.button_validation.INVALID)]
		[InlineData("1", "", "1", "1", "1001", false, false, false, RenrodorConfigButton.button_validation.EMPTY)]
		[InlineData("1", "speed_dial", "1", "1", "1001", false, false, false, RenrodorConfigButton.button_validation.INVALID)]
		[InlineData("1", "line_appearance", "1", "1", "", false, false, false, RenrodorConfigButton.button_validation.EMPTY)]
		[InlineData("1", "line_appearance", "1", "a", "1001", false, false, false, RenrodorConfigButton.button_validation.INVALID)]
		[InlineData("1", "line_appearance", "1", "1", "10a1", false, false, false, RenrodorConfigButton.button_validation.INVALID)]
		[InlineData("1", "line_appearance", "1", "1", "1001", false, true, true, RenrodorConfigButton.button_validation.INVALID)]
		[InlineData("1", "line_appearance", "1", "1", "1001", true, true, false, RenrodorConfigButton.button_validation.INVALID)]
		[InlineData("1", "line_appearance", "1", "1", "1001", true, false, true, RenrodorConfigButton.button_validation.INVALID)]
		[InlineData("1", "line_appearance", "1", "1", "1001", true, false, false, RenrodorConfigButton.button_validation.SUCCESS)]
		[InlineData("1", "others", "", "", "", false, false, false, RenrodorConfigButton.button_validation.SUCCESS)]
		public void ButtonValidation(string id, string type, string buttonId, string address, string extension, bool bridge, bool acd, bool priv, RenrodorConfigButton.button_validation expected)
		{
			// The buttonId column is passed both as the console button ID and as the lamp, in the
			// order id, empty, console button, type, lamp, address, extension, bridge, ACD,
			// private. The rows show these results: an empty ID, type or extension is EMPTY; a
			// non-numeric ID, address or extension is INVALID; speed_dial is INVALID; bridge
			// together with ACD or private is INVALID; an "others" button passes with an empty
			// console button, address and extension.
			Assert.Equal(expected, new RenrodorConfigButton(id, string.Empty, buttonId, type, buttonId, address, extension, bridge, acd, priv).validate());
		}

		[Fact]
		public void ClearTakesTheButtonOutOfThePhoneButtonFile()
		{
			using (ClientFolder folder = new ClientFolder())
			{
				Form1ApplicationLogic logic = Controls.Form1Logic();
				Settings settings = folder.Load();
				string errmsg;

				// Deleting by ID writes the phone button file. LoadButtons is called before
				// drawing so the buttons come from the changed file.
				Assert.True(settings.DeleteButton(1, out errmsg), errmsg);
				Assert.True(settings.LoadButtons(out errmsg), errmsg);
				logic.LoadConfigButtons(settings);

				Assert.Equal("button1", logic.ButtonControls[0].Text);
				// The cleared slot falls back to its designer name and the light gray of an
				// unconfigured button.
				Assert.Equal(Color.LightGray, logic.ButtonControls[0].BackColor);
				Assert.DoesNotContain("ID=\"1\"", File.ReadAllText("PhoneConfig.Config"));
			}
		}

		[Fact]
		public void ClearByCaptionDeletesTheButtonOfThatExtensionAndReportsAnUnknownOne()
		{
			using (ClientFolder folder = new ClientFolder())
			{
				Settings settings = folder.Load();
				string errmsg;

				// Deleting by caption finds the button by its extension, here button 3. On success
				// errmsg is empty.
				Assert.True(settings.DeleteButton("2001", out errmsg));
				Assert.Equal(string.Empty, errmsg);
				// Only IDs 1 and 2 remain, and the reload proves it from disk.
				Assert.Equal(new[] { 1, 2 }, folder.Load().Buttons.Keys.OrderBy(x => x));

				Assert.True(settings.DeleteButton("button9", out errmsg));
				// An unknown caption still returns true. The message is the only sign that nothing
				// was found.
				Assert.Equal("unable to find button extension button9", errmsg);
				Assert.True(settings.DeleteButton(9, out errmsg));
				// The same holds for an unknown ID.
				Assert.Equal("unable to find button id 9", errmsg);
			}
		}
	}
}
