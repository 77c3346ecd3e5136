namespace Dravitia.ProductData.IdsConnect
{
	/// <summary>
	/// Represents any supported type of IDS Connect files
	/// </summary>
	public abstract class IdsConnectFile
	{
		/// <summary>
		/// Version of the file
		/// </summary>
		public abstract string Version { get; }
	}
}
