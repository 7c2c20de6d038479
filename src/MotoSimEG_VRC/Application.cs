using System.Runtime.InteropServices;

namespace MotoSimEG_VRC
{
	/// <summary>
	/// The application object the simulator hands to a plug-in; ApplicationClass is its coclass.
	/// </summary>
	public interface Application : IApplication
	{
	}

	/// <summary>
	/// The cell opened in the application; CellClass is its coclass.
	/// </summary>
	public interface Cell : ICell
	{
	}

	public interface ICell
	{
		IControllers Controllers { get; }
	}

	/// <summary>
	/// The events of IAppEvents as .NET events; IAppEvents_EventProvider joins them to the
	/// application's connection point.
	/// </summary>
	[ComEventInterface(typeof(IAppEvents), typeof(IAppEvents_EventProvider))]
	public interface IAppEvents_Event
	{
		event IAppEvents_DestroyNotifyEventHandler DestroyNotify;
		event IAppEvents_FileOpenNotifyEventHandler FileOpenNotify;
		event IAppEvents_FileCloseNotifyEventHandler FileCloseNotify;
		event IAppEvents_FileSaveNotifyEventHandler FileSaveNotify;
		event IAppEvents_JobPlaybackStartEventHandler JobPlaybackStart;
		event IAppEvents_JobPlaybackEndEventHandler JobPlaybackEnd;
		event IAppEvents_CollisionNotifyEventHandler CollisionNotify;
	}
}
