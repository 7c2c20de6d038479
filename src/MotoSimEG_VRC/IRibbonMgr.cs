namespace MotoSimEG_VRC
{
	/// <summary>
	/// The application's ribbon. Bitmaps are passed as file paths, and a button's click and
	/// enable-check are the names of plug-in methods that the application calls.
	/// </summary>
	public interface IRibbonMgr
	{
		/// <summary>
		/// Returns the id of the new category, which AddButton and RemoveCategory take.
		/// </summary>
		int AddCategory(int pluginID, string categoryName, string smallBitmapFile, string largeBitmapFile);

		void AddButton(int pluginID, int categoryID, string panelName, string buttonName, string toolTip, string bitmapFile, int imageIndex, int buttonStyle, string clickFunction, string enableCheckFunction);

		void RemoveCategory(int pluginID, int categoryID);
	}

	/// <summary>
	/// Implemented by a plug-in; the application calls it with itself and the plug-in's cookie.
	/// </summary>
	public interface IMotoSimPlugin
	{
		void ConnectToMotoSim(object MotoSimObj, int cookie);

		void DisconnectFromMotoSim();
	}
}
