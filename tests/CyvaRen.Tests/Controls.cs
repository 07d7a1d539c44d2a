using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using CyvaRen.Interface;

namespace CyvaRen.Tests
{
	/// <summary>
	/// The controls of Form1 and of the dialogs, with the types, names, tags and items their
	/// designers give them, in the order their constructors list them.
	/// </summary>
	internal static class Controls
	{
		public static Form1ApplicationLogic Form1Logic()
		{
			// There are fifteen form data controls. A combo box only offers the listed items, and
			// the time-out up-down only takes values from 1000 to 100000.
			return new Form1ApplicationLogic
			{
				FormDataControls = new List<IRenrodorControlDataInterface>
				{
					data(new RenrodorFormRequiredTextBox(), "serverIPTextBox", "ServerIP"),
					data(combo("5671", "5672"), "serverPortComboBox", "ServerPort"),
					data(new RenrodorFormRequiredTextBox(), "logPathTextBox", "LogPath"),
					data(new RenrodorFormRequiredTextBox(), "logNameTextBox", "LogName"),
					data(combo("RabbitMQ", "Socket"), "connectionTypeComboBox", "ConnectionType"),
					data(new RenrodorFormNumericUpDown { Minimum = 1000, Maximum = 100000 }, "timeoutUpDown", "TimeOut"),
					data(new RenrodorFormRequiredDigitTextBox(), "mainExtensionTextBox", "MainExtension"),
					data(combo("CSTA", "NEC", "UnifyOSV", "Unify4K"), "integrationComboBox", "Integration"),
					data(new RenrodorFormRequiredTextBox(), "phoneConfigurationTextBox", "PhoneConfigFileLocation"),
					data(new RenrodorFormTextBox(), "parkinglotURITextBox", "ParkingLotURI"),
					data(new RenrodorFormTextBox(), "parkinglotSiteNameTextBox", "ParkingLotSiteName"),
					data(new RenrodorFormTextBox(), "parkDateTimeFormatTextBox", "ParkDateTimeFormat"),
					data(new RenrodorFormTextBox(), "retrieveParkExtensionTextBox", "DefaultExtensionToRetrievePark"),
					data(new RenrodorFormRequiredDigitTextBox(), "listenerPortTextBox", "ListenerPort"),
					data(new RenrodorFormCheckBox(), "consultRetrieveParkCheckBox", "ConsultRetrieveParkedCall")
				},
				ButtonControls = Enumerable.Range(1, 120).Select(i => (IRenrodorControlInterface)new RenrodorButton { Name = "button" + i }).ToList()
			};
		}

		public static ButtonPropertiesDialogApplicationLogic ButtonDialogLogic()
		{
			// The type combo box lists only line_appearance. The dialog's data controls carry
			// names but no Tags.
			RenrodorFormComboBox type = new RenrodorFormComboBox { Name = "ButtonTypeComboBox" };
			type.Items.Add("line_appearance");
			return new ButtonPropertiesDialogApplicationLogic
			{
				DataControls = new List<IRenrodorControlDataInterface>
				{
					new RenrodorFormTextBox { Name = "IdTextBox" },
					type,
					new RenrodorFormTextBox { Name = "ExtensionTextBox" },
					new RenrodorFormTextBox { Name = "LineTextBox" },
					new RenrodorFormTextBox { Name = "ConsoleButtonTextBox" },
					new RenrodorFormCheckBox { Name = "HasLampCheckBox" },
					new RenrodorFormCheckBox { Name = "ACDCheckBox" },
					new RenrodorFormCheckBox { Name = "PrivateCheckBox" },
					new RenrodorFormCheckBox { Name = "BridgeCheckBox" }
				}
			};
		}

		/// <summary>
		/// Runs the modal Button Properties dialog on a button as Form1.editButtonSettings does;
		/// onDialog acts on the open dialog every 300 ms.
		/// </summary>
		public static DialogResult ButtonDialog(Settings settings, int btnId, System.Action<Form> onDialog)
		{
			// A Windows Forms timer ticks on the thread that runs the message loop. It therefore
			// fires inside the modal loop of DoModal, and onDialog can press the dialog's buttons
			// there.
			Timer timer = new Timer { Interval = 300 };
			timer.Tick += (sender, e) =>
			{
				// Until the dialog has appeared, a tick finds no open ButtonPropertiesDialog and
				// does nothing.
				Form dialog = Application.OpenForms.OfType<ButtonPropertiesDialog>().FirstOrDefault();
				if (dialog != null)
				{
					onDialog(dialog);
				}
			};
			timer.Start();
			// A new Form1 logic object is used only to read the button's properties.
			DialogResult result = ButtonPropertiesDialog.DoModal("Button Properties", "CSTA", Form1Logic().GetButtonProperties(settings, btnId), settings);
			// The timer is stopped once the dialog returns, so no later tick acts on another
			// test's dialog.
			timer.Stop();
			return result;
		}

		public static RenrodorListView ButtonPropertiesListView()
		{
			RenrodorListView listView = new RenrodorListView();
			foreach (string attribute in new[] { "ID", "Button Type", "Extension", "Console Button ID", "Line", "Lamp", "Properties" })
			{
				listView.Items.Add(new ListViewItem(new[] { attribute, string.Empty }));
			}
			return listView;
		}

		public static T Find<T>(IEnumerable<T> controls, string name) where T : class
		{
			// Single throws when no control has the name or when more than one does. The cast goes
			// through object because T is only constrained to be a class.
			return controls.Single(x => ((Control)(object)x).Name == name);
		}

		private static T data<T>(T control, string name, string key) where T : Control
		{
			control.Name = name;
			control.Tag = key;
			return control;
		}

		private static RenrodorFormRequiredComboBox combo(params object[] items)
		{
			// DropDownList limits the text to the listed items.
			RenrodorFormRequiredComboBox comboBox = new RenrodorFormRequiredComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
			comboBox.Items.AddRange(items);
			return comboBox;
		}
	}

	/// <summary>Records what the logic reports instead of showing message boxes.</summary>
	internal sealed class RecordingNotification : IRenrodorSystemNotificationInterface
	{
		public List<string> Messages { get; } = new List<string>();

		public void Error(string message)
		{
			Messages.Add(message);
		}

		public void Warning(string message)
		{
			Messages.Add(message);
		}
	}

	/// <summary>Records what the button dialog logic sets on the Button Properties dialog.</summary>
	internal sealed class RecordingButtonDialog : IButtonSettingsDialogInterface
	{
		/// <summary>
		/// The result starts at Cancel. A test that sees OK or None therefore knows SetDialogResult
		/// was called.
		/// </summary>
		public DialogResult Result { get; private set; } = DialogResult.Cancel;

		public string StatusBarText { get; private set; }

		public void SetDialogResult(DialogResult result)
		{
			Result = result;
		}

		public void SetStatusBarText(string text)
		{
			StatusBarText = text;
		}
	}
}
