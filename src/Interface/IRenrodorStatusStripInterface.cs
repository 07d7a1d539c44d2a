namespace CyvaRen.Interface
{
	/// <summary>
	/// Status bar whose text is set per named operation.
	/// </summary>
	public interface IRenrodorStatusStripInterface
	{
		/// <summary>
		/// Sets the status text for the named operation.
		/// </summary>
		/// <param name="name">name of the operation</param>
		/// <param name="text">status text</param>
		void SetStatusBarText(string name, string text);
	}
}
