namespace Common.Controls
{
	/// <summary>
	/// Raised by the list controls when the user selects another element.
	/// </summary>
	public delegate void SelectionChangeEventHandler(Element element);
}
