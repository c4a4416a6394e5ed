namespace Alderel.Share.Data
{
	/// <summary>
	/// An item shown as one row of a list: it copies itself and gives the texts of its columns.
	/// </summary>
	public abstract class BaseData
	{
		public abstract BaseData Copy();

		public abstract string[] GetItemStrings();
	}
}
