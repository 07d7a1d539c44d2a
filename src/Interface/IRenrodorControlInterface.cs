using System;
using System.Drawing;
using System.Windows.Forms;

namespace CyvaRen.Interface
{
	/// <summary>
	/// Abstraction of a form control used by the logic classes; these look controls up by Name, so
	/// the names must match the names on the form.
	/// </summary>
	public interface IRenrodorControlInterface
	{
		#region Properties

		/// <summary>
		/// Gets the background color of the control.
		/// </summary>
		Color BackColor { get; }

		/// <summary>
		/// Sets the control context menu reference.
		/// </summary>
		ContextMenu ContextMenu { get; set; }

		/// <summary>
		/// Gets the control name.
		/// </summary>
		string Name { get; }

		/// <summary>
		/// Gets text value.
		/// </summary>
		string Text { get; }

		/// <summary>
		/// Enables/disables the control state.
		/// </summary>
		/// <param name="flag">enable state</param>
		void EnableControl(bool flag);

		/// <summary>
		/// Sets the control text.
		/// </summary>
		void SetText(string text);

		/// <summary>
		/// Sets the control background color
		/// </summary>
		void SetBackColor(Color color);

		/// <summary>
		/// Sets the control tag object.
		/// </summary>
		/// <param name="obj">object to be set as tag</param>
		void SetTag(Object obj);

		/// <summary>
		/// Gets the control tag object.
		/// </summary>
		Object Tag { get; }

		#endregion

		#region Events

		/// <summary>
		/// Event handler for object click event.
		/// </summary>
		event EventHandler Click;

		#endregion

		#region Methods

		/// <summary>
		/// Sets focus for this control.
		/// </summary>
		/// <returns>flag to indicate of control could receive focus</returns>
		bool Focus();

		#endregion
	};
}
