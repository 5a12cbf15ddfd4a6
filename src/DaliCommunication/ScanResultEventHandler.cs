namespace DaliCommunication
{
	/// <summary>
	/// End of a scan: ok when every item was read; tag is the scan's tag.
	/// </summary>
	public delegate void ScanResultEventHandler(bool ok, object tag);
}
