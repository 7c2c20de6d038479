/*
 * Declares managed COM interop bindings: coclasses, the interfaces they implement, event
 * delegates, and integer constant enums. A delegate added to an event on IAppEvents_EventProvider
 * follows this path. On first use the provider asks the wrapped object's connection point
 * container for the event connection point. It then wraps the delegate in a new
 * IAppEvents_SinkHelper, advises that sink, and stores the returned cookie. The server calls the
 * sink's IAppEvents methods, and each one forwards to its delegate when set. Removing the delegate
 * unadvises its sink by cookie; the provider's connection point and sink list are shared state,
 * guarded by a Monitor lock on the provider.
 */
namespace MotoSimEG_VRC
{
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;

	/// <summary>
	/// IAppEvents イベント シンク ヘルパー クラス。
	/// </summary>
	[
	ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None),
	TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)
	]
	public sealed class IAppEvents_SinkHelper : IAppEvents
	{
		/// <summary>
		/// IAppEvents イベントの 1 つ以上のメソッドによって選択された元のデリゲート。
		/// </summary>
		public IAppEvents_DestroyNotifyEventHandler m_DestroyNotifyDelegate;

		/// <summary>
		/// IAppEvents イベントの 1 つ以上のメソッドによって選択された元のデリゲート。
		/// </summary>
		public IAppEvents_FileOpenNotifyEventHandler m_FileOpenNotifyDelegate;

		/// <summary>
		/// IAppEvents イベントの 1 つ以上のメソッドによって選択された元のデリゲート。
		/// </summary>
		public IAppEvents_FileCloseNotifyEventHandler m_FileCloseNotifyDelegate;

		/// <summary>
		/// IAppEvents イベントの 1 つ以上のメソッドによって選択された元のデリゲート。
		/// </summary>
		public IAppEvents_FileSaveNotifyEventHandler m_FileSaveNotifyDelegate;

		/// <summary>
		/// IAppEvents イベントの 1 つ以上のメソッドによって選択された元のデリゲート。
		/// </summary>
		public IAppEvents_JobPlaybackStartEventHandler m_JobPlaybackStartDelegate;

		/// <summary>
		/// IAppEvents イベントの 1 つ以上のメソッドによって選択された元のデリゲート。
		/// </summary>
		public IAppEvents_JobPlaybackEndEventHandler m_JobPlaybackEndDelegate;

		/// <summary>
		/// IAppEvents イベントの 1 つ以上のメソッドによって選択された元のデリゲート。
		/// </summary>
		public IAppEvents_CollisionNotifyEventHandler m_CollisionNotifyDelegate;

		/// <summary>
		/// この IAppEvents イベント シンクの ID Cookie。
		/// </summary>
		public int m_dwCookie;

		/// <summary>
		/// IAppEvents::DestroyNotify メソッドの実装。
		/// </summary>
		public void DestroyNotify()
		{
			// In the provider's add accessors, each sink gets exactly one delegate field assigned,
			// so this null check is what makes the other six methods on that sink do nothing when
			// the server calls them.
			if (m_DestroyNotifyDelegate != null)
			{
				// An exception thrown by the handler is not caught here, so it propagates out of
				// this method back to the caller of the sink method.
				m_DestroyNotifyDelegate();
			}
			return;
		}

		/// <summary>
		/// IAppEvents::FileOpenNotify メソッドの実装。
		/// </summary>
		public void FileOpenNotify()
		{
			// Set only on sinks created by the FileOpenNotify add accessor; on every other sink
			// this call is a no-op.
			if (m_FileOpenNotifyDelegate != null)
			{
				m_FileOpenNotifyDelegate();
			}
			return;
		}

		/// <summary>
		/// IAppEvents::FileCloseNotify メソッドの実装。
		/// </summary>
		public void FileCloseNotify()
		{
			// Set only on sinks created by the FileCloseNotify add accessor; other sinks ignore
			// this call.
			if (m_FileCloseNotifyDelegate != null)
			{
				m_FileCloseNotifyDelegate();
			}
			return;
		}

		/// <summary>
		/// IAppEvents::FileSaveNotify メソッドの実装。
		/// </summary>
		public void FileSaveNotify()
		{
			// Set only on sinks created by the FileSaveNotify add accessor; other sinks ignore
			// this call.
			if (m_FileSaveNotifyDelegate != null)
			{
				m_FileSaveNotifyDelegate();
			}
			return;
		}

		/// <summary>
		/// IAppEvents::JobPlaybackStart メソッドの実装。
		/// </summary>
		public void JobPlaybackStart()
		{
			// Set only on sinks created by the JobPlaybackStart add accessor; other sinks ignore
			// this call.
			if (m_JobPlaybackStartDelegate != null)
			{
				m_JobPlaybackStartDelegate();
			}
			return;
		}

		/// <summary>
		/// IAppEvents::JobPlaybackEnd メソッドの実装。
		/// </summary>
		public void JobPlaybackEnd()
		{
			// Set only on sinks created by the JobPlaybackEnd add accessor; other sinks ignore
			// this call.
			if (m_JobPlaybackEndDelegate != null)
			{
				m_JobPlaybackEndDelegate();
			}
			return;
		}

		/// <summary>
		/// IAppEvents::CollisionNotify メソッドの実装。
		/// </summary>
		public void CollisionNotify()
		{
			// Set only on sinks created by the CollisionNotify add accessor; other sinks ignore
			// this call.
			if (m_CollisionNotifyDelegate != null)
			{
				m_CollisionNotifyDelegate();
			}
			return;
		}

		/// <summary>
		/// Internal, so code outside the assembly cannot create sinks. The cookie stays 0 until an
		/// add accessor stores the value returned by Advise, and all seven delegates start null, so
		/// every interface method is a no-op until one field is assigned.
		/// </summary>
		internal IAppEvents_SinkHelper()
		{
			m_dwCookie = 0;
			m_DestroyNotifyDelegate = null;
			m_FileOpenNotifyDelegate = null;
			m_FileCloseNotifyDelegate = null;
			m_FileSaveNotifyDelegate = null;
			m_JobPlaybackStartDelegate = null;
			m_JobPlaybackEndDelegate = null;
			m_CollisionNotifyDelegate = null;
		}
	}
	/// <summary>
	/// IAppEvents イベント用のイベント プロバイダ クラス。
	/// </summary>
	internal sealed class IAppEvents_EventProvider : IAppEvents_Event, System.IDisposable
	{
		/// <summary>
		/// Obtained by casting the wrapped object in the constructor; only Init reads it, to look
		/// up the event connection point.
		/// </summary>
		private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
		/// <summary>
		/// Holds one sink per successful add. It is null before the first add and again after the
		/// last removal or Dispose, so each reader checks for null first.
		/// </summary>
		private System.Collections.ArrayList m_aEventSinkHelpers;
		/// <summary>
		/// Null doubles as the "not yet set up" marker; every add accessor calls Init when it finds
		/// this null, which also recreates the sink list.
		/// </summary>
		private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

		/// <summary>
		/// 作成された接続ポイント オブジェクトをキャッシュするためのプライベート メソッド。
		/// </summary>
		private void Init()
		{
			System.Runtime.InteropServices.ComTypes.IConnectionPoint tmpConnectionPoint = null;
			// Builds the interface identifier passed to FindConnectionPoint; the Guid byte-array
			// constructor needs exactly 16 bytes.
			System.Guid CLSID_IAppEvents = new System.Guid(new byte[] { 0xc9, 0xb4, 0xfe, 0x12, 0x65, 0x9f, 0xa4, 0x48, 0xae, 0x05, 0x8e, 0x87, 0xb3, 0x77, 0x9d, 0x88 });

			// If FindConnectionPoint throws, m_ConnectionPoint stays null and the list is not
			// created; the exception leaves the calling add accessor after its finally releases
			// the lock.
			m_ConnectionPointContainer.FindConnectionPoint(ref CLSID_IAppEvents, out tmpConnectionPoint);
			m_ConnectionPoint = tmpConnectionPoint;

			// Init runs only while the connection point is null, which is also when the list is
			// null, so no registered sinks are discarded here.
			m_aEventSinkHelpers = new System.Collections.ArrayList();
		}

		/// <summary>
		/// IAppEvents::DestroyNotify に対するパブリック イベント。
		/// </summary>
		public event IAppEvents_DestroyNotifyEventHandler DestroyNotify
		{
			// Every add creates its own sink and its own Advise call, so adding the same delegate
			// twice produces two sinks with two cookies, and it must be removed twice.
			add
			{
				IAppEvents_SinkHelper IAppEvents_Sink = null;
				int cookie = 0;
				// Locking on this serializes all add, remove and Dispose calls on one provider, so
				// the list and connection point are never changed by two threads at once.
				System.Threading.Monitor.Enter(this);
				try
				{
					if (m_ConnectionPoint == null)
					{
						Init();
					}
					// Advise runs before the cookie and delegate are stored. If Advise throws, the
					// sink is never added to the list, so nothing is left for remove or Dispose to
					// unadvise.
					IAppEvents_Sink = new IAppEvents_SinkHelper();
					m_ConnectionPoint.Advise(IAppEvents_Sink, out cookie);
					IAppEvents_Sink.m_dwCookie = cookie;
					// The delegate is assigned after Advise returns; a callback that reached this
					// sink in between would find the field null and do nothing.
					IAppEvents_Sink.m_DestroyNotifyDelegate = value;
					m_aEventSinkHelpers.Add(IAppEvents_Sink);
				}
				finally
				{
					System.Threading.Monitor.Exit(this);
				}
			}

			// Searches for the first sink whose delegate Equals the value and removes only that
			// one, pairing one removal with one earlier add. When nothing matches, nothing
			// changes.
			remove
			{
				int i, count;
				System.Threading.Monitor.Enter(this);
				try
				{
					// A null list means no handler is attached (never initialized, or fully torn
					// down), so removal does nothing.
					if (m_aEventSinkHelpers != null)
					{
						count = m_aEventSinkHelpers.Count;

						for (i = 0; i < count; i++)
						{
							IAppEvents_SinkHelper helper = (IAppEvents_SinkHelper)m_aEventSinkHelpers[i];
							// Delegate equality compares target and method, so a new delegate
							// built from the same instance method matches the one that was added.
							if ((null != helper.m_DestroyNotifyDelegate) && (helper.m_DestroyNotifyDelegate.Equals(value)))
							{
								// RemoveAt shifts the later entries down, but the break right
								// after ends the loop, so the stale count and index are never used
								// again.
								m_aEventSinkHelpers.RemoveAt(i);
								m_ConnectionPoint.Unadvise(helper.m_dwCookie);

								// count was taken before the removal, so count <= 1 means the list
								// is now empty. Example: one handler, count 1, and the remove
								// leaves 0, so the connection point is released and both fields
								// become null. The next add then runs Init again. With two
								// handlers count is 2 and the connection point stays.
								if (count <= 1)
								{
									System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
						}
					}
				}
				finally
				{
					System.Threading.Monitor.Exit(this);
				}
			}
		}

		/// <summary>
		/// IAppEvents::FileOpenNotify に対するパブリック イベント。
		/// </summary>
		public event IAppEvents_FileOpenNotifyEventHandler FileOpenNotify
		{
			// Same add sequence as DestroyNotify: lazy Init, a new sink, Advise, then cookie and
			// delegate stored under the lock.
			add
			{
				IAppEvents_SinkHelper IAppEvents_Sink = null;
				int cookie = 0;
				System.Threading.Monitor.Enter(this);
				try
				{
					if (m_ConnectionPoint == null)
					{
						Init();
					}
					IAppEvents_Sink = new IAppEvents_SinkHelper();
					m_ConnectionPoint.Advise(IAppEvents_Sink, out cookie);
					IAppEvents_Sink.m_dwCookie = cookie;
					IAppEvents_Sink.m_FileOpenNotifyDelegate = value;
					m_aEventSinkHelpers.Add(IAppEvents_Sink);
				}
				finally
				{
					System.Threading.Monitor.Exit(this);
				}
			}

			// Same search and teardown as the DestroyNotify remove; any event's removal can
			// release the shared connection point once the shared list empties.
			remove
			{
				int i, count;
				System.Threading.Monitor.Enter(this);
				try
				{
					if (m_aEventSinkHelpers != null)
					{
						count = m_aEventSinkHelpers.Count;

						for (i = 0; i < count; i++)
						{
							IAppEvents_SinkHelper helper = (IAppEvents_SinkHelper)m_aEventSinkHelpers[i];
							// Matches only sinks whose FileOpenNotify field is set, so a handler
							// added to another event is never removed here even if it is the same
							// delegate.
							if ((null != helper.m_FileOpenNotifyDelegate) && (helper.m_FileOpenNotifyDelegate.Equals(value)))
							{
								m_aEventSinkHelpers.RemoveAt(i);
								m_ConnectionPoint.Unadvise(helper.m_dwCookie);

								if (count <= 1)
								{
									System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
						}
					}
				}
				finally
				{
					System.Threading.Monitor.Exit(this);
				}
			}
		}

		/// <summary>
		/// IAppEvents::FileCloseNotify に対するパブリック イベント。
		/// </summary>
		public event IAppEvents_FileCloseNotifyEventHandler FileCloseNotify
		{
			// Same add sequence; each FileCloseNotify handler gets its own advised sink.
			add
			{
				IAppEvents_SinkHelper IAppEvents_Sink = null;
				int cookie = 0;
				System.Threading.Monitor.Enter(this);
				try
				{
					if (m_ConnectionPoint == null)
					{
						Init();
					}
					IAppEvents_Sink = new IAppEvents_SinkHelper();
					m_ConnectionPoint.Advise(IAppEvents_Sink, out cookie);
					IAppEvents_Sink.m_dwCookie = cookie;
					IAppEvents_Sink.m_FileCloseNotifyDelegate = value;
					m_aEventSinkHelpers.Add(IAppEvents_Sink);
				}
				finally
				{
					System.Threading.Monitor.Exit(this);
				}
			}

			remove
			{
				int i, count;
				System.Threading.Monitor.Enter(this);
				try
				{
					if (m_aEventSinkHelpers != null)
					{
						count = m_aEventSinkHelpers.Count;

						for (i = 0; i < count; i++)
						{
							IAppEvents_SinkHelper helper = (IAppEvents_SinkHelper)m_aEventSinkHelpers[i];
							// Only sinks created for FileCloseNotify have this field set, so the
							// search skips sinks for the other events.
							if ((null != helper.m_FileCloseNotifyDelegate) && (helper.m_FileCloseNotifyDelegate.Equals(value)))
							{
								m_aEventSinkHelpers.RemoveAt(i);
								m_ConnectionPoint.Unadvise(helper.m_dwCookie);

								if (count <= 1)
								{
									System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
						}
					}
				}
				finally
				{
					System.Threading.Monitor.Exit(this);
				}
			}
		}

		/// <summary>
		/// IAppEvents::FileSaveNotify に対するパブリック イベント。
		/// </summary>
		public event IAppEvents_FileSaveNotifyEventHandler FileSaveNotify
		{
			// Same add sequence; the lock makes the null check on the connection point and Init
			// one atomic step.
			add
			{
				IAppEvents_SinkHelper IAppEvents_Sink = null;
				int cookie = 0;
				System.Threading.Monitor.Enter(this);
				try
				{
					if (m_ConnectionPoint == null)
					{
						Init();
					}
					IAppEvents_Sink = new IAppEvents_SinkHelper();
					m_ConnectionPoint.Advise(IAppEvents_Sink, out cookie);
					IAppEvents_Sink.m_dwCookie = cookie;
					IAppEvents_Sink.m_FileSaveNotifyDelegate = value;
					m_aEventSinkHelpers.Add(IAppEvents_Sink);
				}
				finally
				{
					System.Threading.Monitor.Exit(this);
				}
			}

			remove
			{
				int i, count;
				System.Threading.Monitor.Enter(this);
				try
				{
					if (m_aEventSinkHelpers != null)
					{
						count = m_aEventSinkHelpers.Count;

						for (i = 0; i < count; i++)
						{
							IAppEvents_SinkHelper helper = (IAppEvents_SinkHelper)m_aEventSinkHelpers[i];
							if ((null != helper.m_FileSaveNotifyDelegate) && (helper.m_FileSaveNotifyDelegate.Equals(value)))
							{
								m_aEventSinkHelpers.RemoveAt(i);
								// Unadvise uses the cookie the server returned for this sink, so
								// the server stops calling only this sink.
								m_ConnectionPoint.Unadvise(helper.m_dwCookie);

								if (count <= 1)
								{
									System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
						}
					}
				}
				finally
				{
					System.Threading.Monitor.Exit(this);
				}
			}
		}

		/// <summary>
		/// IAppEvents::JobPlaybackStart に対するパブリック イベント。
		/// </summary>
		public event IAppEvents_JobPlaybackStartEventHandler JobPlaybackStart
		{
			// Same add sequence for JobPlaybackStart.
			add
			{
				IAppEvents_SinkHelper IAppEvents_Sink = null;
				int cookie = 0;
				System.Threading.Monitor.Enter(this);
				try
				{
					if (m_ConnectionPoint == null)
					{
						Init();
					}
					IAppEvents_Sink = new IAppEvents_SinkHelper();
					m_ConnectionPoint.Advise(IAppEvents_Sink, out cookie);
					IAppEvents_Sink.m_dwCookie = cookie;
					IAppEvents_Sink.m_JobPlaybackStartDelegate = value;
					m_aEventSinkHelpers.Add(IAppEvents_Sink);
				}
				finally
				{
					System.Threading.Monitor.Exit(this);
				}
			}

			remove
			{
				int i, count;
				System.Threading.Monitor.Enter(this);
				try
				{
					if (m_aEventSinkHelpers != null)
					{
						count = m_aEventSinkHelpers.Count;

						for (i = 0; i < count; i++)
						{
							IAppEvents_SinkHelper helper = (IAppEvents_SinkHelper)m_aEventSinkHelpers[i];
							if ((null != helper.m_JobPlaybackStartDelegate) && (helper.m_JobPlaybackStartDelegate.Equals(value)))
							{
								m_aEventSinkHelpers.RemoveAt(i);
								m_ConnectionPoint.Unadvise(helper.m_dwCookie);

								// Because the list is shared by all seven events, the connection
								// point is kept until the last handler of any event is removed.
								if (count <= 1)
								{
									System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
						}
					}
				}
				finally
				{
					System.Threading.Monitor.Exit(this);
				}
			}
		}

		/// <summary>
		/// IAppEvents::JobPlaybackEnd に対するパブリック イベント。
		/// </summary>
		public event IAppEvents_JobPlaybackEndEventHandler JobPlaybackEnd
		{
			// Same add sequence for JobPlaybackEnd.
			add
			{
				IAppEvents_SinkHelper IAppEvents_Sink = null;
				int cookie = 0;
				System.Threading.Monitor.Enter(this);
				try
				{
					if (m_ConnectionPoint == null)
					{
						Init();
					}
					IAppEvents_Sink = new IAppEvents_SinkHelper();
					m_ConnectionPoint.Advise(IAppEvents_Sink, out cookie);
					IAppEvents_Sink.m_dwCookie = cookie;
					IAppEvents_Sink.m_JobPlaybackEndDelegate = value;
					m_aEventSinkHelpers.Add(IAppEvents_Sink);
				}
				finally
				{
					System.Threading.Monitor.Exit(this);
				}
			}

			remove
			{
				int i, count;
				System.Threading.Monitor.Enter(this);
				try
				{
					if (m_aEventSinkHelpers != null)
					{
						count = m_aEventSinkHelpers.Count;

						for (i = 0; i < count; i++)
						{
							IAppEvents_SinkHelper helper = (IAppEvents_SinkHelper)m_aEventSinkHelpers[i];
							if ((null != helper.m_JobPlaybackEndDelegate) && (helper.m_JobPlaybackEndDelegate.Equals(value)))
							{
								m_aEventSinkHelpers.RemoveAt(i);
								m_ConnectionPoint.Unadvise(helper.m_dwCookie);

								if (count <= 1)
								{
									System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
						}
					}
				}
				finally
				{
					System.Threading.Monitor.Exit(this);
				}
			}
		}

		/// <summary>
		/// IAppEvents::CollisionNotify に対するパブリック イベント。
		/// </summary>
		public event IAppEvents_CollisionNotifyEventHandler CollisionNotify
		{
			// Same add sequence for CollisionNotify.
			add
			{
				IAppEvents_SinkHelper IAppEvents_Sink = null;
				int cookie = 0;
				System.Threading.Monitor.Enter(this);
				try
				{
					if (m_ConnectionPoint == null)
					{
						Init();
					}
					IAppEvents_Sink = new IAppEvents_SinkHelper();
					m_ConnectionPoint.Advise(IAppEvents_Sink, out cookie);
					IAppEvents_Sink.m_dwCookie = cookie;
					IAppEvents_Sink.m_CollisionNotifyDelegate = value;
					m_aEventSinkHelpers.Add(IAppEvents_Sink);
				}
				finally
				{
					System.Threading.Monitor.Exit(this);
				}
			}

			remove
			{
				int i, count;
				System.Threading.Monitor.Enter(this);
				try
				{
					if (m_aEventSinkHelpers != null)
					{
						count = m_aEventSinkHelpers.Count;

						for (i = 0; i < count; i++)
						{
							IAppEvents_SinkHelper helper = (IAppEvents_SinkHelper)m_aEventSinkHelpers[i];
							if ((null != helper.m_CollisionNotifyDelegate) && (helper.m_CollisionNotifyDelegate.Equals(value)))
							{
								m_aEventSinkHelpers.RemoveAt(i);
								m_ConnectionPoint.Unadvise(helper.m_dwCookie);

								// Example: one CollisionNotify handler and one FileSaveNotify
								// handler give count 2 here, so removing the collision handler
								// leaves the connection point open for the other.
								if (count <= 1)
								{
									System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
						}
					}
				}
				finally
				{
					System.Threading.Monitor.Exit(this);
				}
			}
		}

		/// <summary>
		/// コンストラクタのプロトタイプ。
		/// </summary>
		public IAppEvents_EventProvider(System.Object RCW)
		{
			// 参照 QI してわかった接続ポイント コンテナを格納します。
			m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)RCW;
		}

		/// <summary>
		/// 定義上の Dispose。
		/// </summary>
		public void Dispose()
		{
			// Unadvises every sink still listed and releases the connection point, so the server
			// stops calling handlers of a disposed provider.
			System.Threading.Monitor.Enter(this);
			try
			{
				// A null connection point means nothing is attached or Dispose already ran, so a
				// second Dispose does nothing.
				if (m_ConnectionPoint != null)
				{
					// Unadvises every cookie still listed before the release, so no sink stays
					// registered with the server.
					foreach (IAppEvents_SinkHelper helper in m_aEventSinkHelpers)
						m_ConnectionPoint.Unadvise(helper.m_dwCookie);
					System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
					m_ConnectionPoint = null;
					m_aEventSinkHelpers = null;
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
			// Tells the runtime not to run a finalizer for this object after explicit disposal.
			System.GC.SuppressFinalize(this);
		}
	}
    
    
    /// <summary>
    /// The seven event delegates take no arguments and return nothing, matching the parameterless
    /// IAppEvents methods. ComVisible(false) keeps them out of type information exported to COM.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IAppEvents_DestroyNotifyEventHandler();

    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IAppEvents_FileOpenNotifyEventHandler();

    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IAppEvents_FileCloseNotifyEventHandler();

    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IAppEvents_FileSaveNotifyEventHandler();

    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IAppEvents_JobPlaybackStartEventHandler();

    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IAppEvents_JobPlaybackEndEventHandler();

    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IAppEvents_CollisionNotifyEventHandler();

    /// <summary>
    /// Define the ApplicationClass COM coclass.
    /// COM の [source, default] インターフェイスのイベント ハンドラがある場合、
    /// パブリック イベントが提供されます。 
    /// </summary>
    [ComImport]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("MotoSimEG_VRC.IAppEvents\0\0")]
    [Guid("D88A5779-11FF-4666-A554-B0EBC2274671")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class ApplicationClass : IApplication, Application, IAppEvents_Event
    {
        /// <summary>
        /// IAppEvents::DestroyNotify に対するパブリック イベント。
        /// </summary>
        public virtual extern event IAppEvents_DestroyNotifyEventHandler DestroyNotify;

        /// <summary>
        /// IAppEvents::FileOpenNotify に対するパブリック イベント。
        /// </summary>
        public virtual extern event IAppEvents_FileOpenNotifyEventHandler FileOpenNotify;

        /// <summary>
        /// IAppEvents::FileCloseNotify に対するパブリック イベント。
        /// </summary>
        public virtual extern event IAppEvents_FileCloseNotifyEventHandler FileCloseNotify;

        /// <summary>
        /// IAppEvents::FileSaveNotify に対するパブリック イベント。
        /// </summary>
        public virtual extern event IAppEvents_FileSaveNotifyEventHandler FileSaveNotify;

        /// <summary>
        /// IAppEvents::JobPlaybackStart に対するパブリック イベント。
        /// </summary>
        public virtual extern event IAppEvents_JobPlaybackStartEventHandler JobPlaybackStart;

        /// <summary>
        /// IAppEvents::JobPlaybackEnd に対するパブリック イベント。
        /// </summary>
        public virtual extern event IAppEvents_JobPlaybackEndEventHandler JobPlaybackEnd;

        /// <summary>
        /// IAppEvents::CollisionNotify に対するパブリック イベント。
        /// </summary>
        public virtual extern event IAppEvents_CollisionNotifyEventHandler CollisionNotify;

        /// <summary>
        /// extern with InternalCall means the runtime's COM interop supplies the body and forwards
        /// the call to the server object; the DispId values match those on IApplication.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        public virtual extern void Quit();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(12)]
        public virtual extern int HwKeyCheck([In, MarshalAs(UnmanagedType.BStr)] string keyString);

        /// <summary>
        /// The file name is marshalled as a BSTR, and the result comes back as a COM interface
        /// pointer wrapped as Cell.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(14)]
        public virtual extern Cell Open([In, MarshalAs(UnmanagedType.BStr)] string cellFileName);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(15)]
        public virtual extern void Repaint();

        /// <summary>
        /// Property accessors are extern too; each get or set goes to the COM object through the
        /// runtime.
        /// </summary>
        public virtual extern Cell Cell { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        public virtual extern IRibbonMgr RibbonManager { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// An int rather than a bool, with both get and set routed to the server.
        /// </summary>
        public virtual extern int ScreenUpdating { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        public virtual extern int Hwnd { [MethodImpl(MethodImplOptions.InternalCall)] get; }
    }

    /// <summary>
    /// A creatable COM class identified by its Guid; every member is extern, so all work happens in
    /// the server.
    /// </summary>
    [ComImport, Guid("D162F8CE-C43B-4E69-A137-C4A500CD5B87")]
    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class CellClass : ICell, Cell
    {
        /// <summary>
        /// closeOption is passed to the server as a plain int; no enum in this namespace is tied to
        /// it here.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(12)]
        public virtual extern void Close([In] int closeOption);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(13)]
        public virtual extern void Save();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(14)]
        public virtual extern void RewindJob();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(15)]
        public virtual extern void PlayStart();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(16)]
        public virtual extern void PlayStop();

        /// <summary>
        /// Returns an int, not a bool, so callers compare the value themselves.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(18)]
        public virtual extern int IsPlayback();

        /// <summary>
        /// The controller name goes as a BSTR and nMode as an int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(20)]
        public virtual extern void RebootController([In, MarshalAs(UnmanagedType.BStr)] string bstrControllerName, [In] int nMode);

        public virtual extern IControllers Controllers { [MethodImpl(MethodImplOptions.InternalCall)] get; }
    }
    
    /// <summary>
    /// Starts at 1, so the default value 0 of this enum has no name.
    /// </summary>
    public enum DefTypeApl
    {
        APL_ARC = 1,
        APL_LASER = 2,
        APL_GENERAL = 3,
        APL_PAINT = 4,
    }

    /// <summary>
    /// Consecutive values 0 through 20; VIEW_USER1 to VIEW_USER10 are 11 to 20.
    /// </summary>
    public enum DefTypeCamera
    {
        VIEW_FIT = 0,
        VIEW_TOP = 1,
        VIEW_FRONT = 2,
        VIEW_RIGHT = 3,
        VIEW_LEFT = 4,
        VIEW_BACK = 5,
        VIEW_UNDER = 6,
        VIEW_ISOFR = 7,
        VIEW_ISOFL = 8,
        VIEW_ISOBR = 9,
        VIEW_ISOBL = 10,
        VIEW_USER1 = 11,
        VIEW_USER2 = 12,
        VIEW_USER3 = 13,
        VIEW_USER4 = 14,
        VIEW_USER5 = 15,
        VIEW_USER6 = 16,
        VIEW_USER7 = 17,
        VIEW_USER8 = 18,
        VIEW_USER9 = 19,
        VIEW_USER10 = 20,
    }

    /// <summary>
    /// The values repeat (PART_DATA, POSITION_DATA, TOOL_POSITION and USERFRAME_DATA are all 6), so
    /// converting 6 back to a name with Enum.ToString may give any one of them.
    /// </summary>
    public enum DefSize
    {
        PULSE_DATA = 8,
        PART_DATA = 6,
        POSITION_DATA = 6,
        TOOL_POSITION = 6,
        TOOL_GRAVITY = 3,
        TOOL_INERTIA = 3,
        USERFRAME_DATA = 6,
    }


    public enum DefTypeColCheckMode
    {
        CHECK_NONE = 0,
        CHECK_ENABLE = 1,
        CHECK_NOTICE = 2,
    }

    /// <summary>
    /// Two groups share one enum: FRAMEROBOT and INV_PRM_B are both 0, and FRAMEBASE is -1, so the
    /// enum cannot tell the groups apart by value.
    /// </summary>
    public enum DefTypeConversion
    {
        FRAMEBASE = -1,
        FRAMEROBOT = 0,
        FRAMETOOL = 150,
        FRAMEWORK = 151,
        INV_PRM_B = 0,
        INV_PRM_FIG = 1,
        INV_PRM_R = 2,
        INV_PRM_DEFAULT = 10,
    }


    public enum DefTypeDivWay
    {
        DIVWAY_NORMAL = 1,
        DIVWAY_REVERSE = 2,
    }

    public enum DefTypeEx
    {
        EX_TYPE_NONE = 0,
        EX_TYPE_BS = 1,
        EX_TYPE_ST = 2,
    }

    /// <summary>
    /// 1, 2 and 4 are distinct bits, so combining them with | gives unnamed values such as 6 (2 |
    /// 4); DISABLE is 0.
    /// </summary>
    public enum DefTypeHealing
    {
        DISABLE = 0,
        Enable = 1,
        NON_RECREATE_SURFACE = 2,
        NON_DISABLE_ERROR = 4,
    }

    public enum DefTypeJobKind
    {
        ROBOT_JOB = 0,
        CONCRT_JOB = 8,
    }

    public enum DefTypeJoint
    {
        JOINT_NONE = 1,
        JOINT_HALF = 2,
    }

    /// <summary>
    /// Each value is a separate bit, so values can be combined; for example SEE_MODEL | SEE_NAME is
    /// 513.
    /// </summary>
    public enum DefTypeModelRendering
    {
        SEE_MODEL = 1,
        SEE_FRAME = 256,
        SEE_NAME = 512,
        SEE_WIREFRAME = 1024,
    }

    public enum DefTypeMotion
    {
        MOTION_TYPE_MOVJ = 0,
        MOTION_TYPE_MOVL = 1,
        MOTION_TYPE_MOVC = 2,
        MOTION_TYPE_SMOVL = 10,
        MOTION_TYPE_SMOVC = 11,
    }

    public enum DefTypePart
    {
        TYPE_BOX = 0,
        TYPE_BOX2 = 1,
        TYPE_CYLINDER = 2,
        TYPE_CONE2 = 3,
        TYPE_SPHERE = 4,
        TYPE_PIPE2 = 5,
        TYPE_AXIS6 = 6,
        TYPE_LINE = 7,
        TYPE_LINE2 = 8,
        TYPE_CUBE = 9,
        TYPE_FLOOR = 10,
        TYPE_FACE = 11,
    }

    public enum DefTypePath
    {
        PATH_STANDARD = 0,
        PATH_CALL_JOB = 1,
    }

    /// <summary>
    /// PL_CONT is 0 and each PL_n equals n + 1, so PL_3 is 4 and PL_8 is 9.
    /// </summary>
    public enum DefTypePl
    {
        PL_CONT = 0,
        PL_0 = 1,
        PL_1 = 2,
        PL_2 = 3,
        PL_3 = 4,
        PL_4 = 5,
        PL_5 = 6,
        PL_6 = 7,
        PL_7 = 8,
        PL_8 = 9,
    }

    /// <summary>
    /// POSDATA_PULSE is 0 and the other values run 16 to 20.
    /// </summary>
    public enum DefTypePosData
    {
        POSDATA_PULSE = 0,
        POSDATA_BASE = 16,
        POSDATA_ROBOT = 17,
        POSDATA_TOOL = 18,
        POSDATA_USER = 19,
        POSDATA_MASTER = 20,
    }

    public enum DefTypeSelection
    {
        SEL_MODEL = 1,
        SEL_EDGE = 2,
        SEL_FACE = 3,
        SEL_HIGE = 4,
        SEL_NONE = 5,
    }

    public enum DefTypeTeach
    {
        TEACH_MOV = 0,
        TEACH_INFORM = 1,
        TEACH_REFP = 2,
    }

    /// <summary>
    /// The numbers equal the Win32 SW_ show-window codes of the same names, from HIDE at 0 to
    /// RESTORE at 9.
    /// </summary>
    public enum DefTypeWindowMode
    {
        HIDE = 0,
        SHOWNORMAL = 1,
        SHOWMINIMIZED = 2,
        SHOWMAXIMIZED = 3,
        SHOWNOACTIVATE = 4,
        SHOW = 5,
        MINIMIZE = 6,
        SHOWMINNOACTIVE = 7,
        SHOWNA = 8,
        RESTORE = 9,
    }

    /// <summary>
    /// Define the IAlarm interface.
    /// </summary>
    [ComImport]
    [TypeLibType(4288)]
    [Guid("B1C4D75B-CDF7-49AE-9683-026FE7455FEC")]
    public interface IAlarm
    {
        /// <summary>
        /// Read-only property at DispId 1 that returns the owning controller as a COM interface.
        /// </summary>
        [DispId(1)]
        IController Parent
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// Returns the status as a plain int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        int GetAlarmStatus();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        void ResetAlarm();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        void CancelError();
    }

    /// <summary>
    /// MotoSimEG VRC イベント インターフェイスを定義します。 
    /// </summary>
    [ComImport]
	[Guid("12FEB4C9-9F65-48A4-AE05-8E87B3779D88")]
    [TypeLibType(4288)]
	public interface IAppEvents
    {
        /// <summary>
        /// The server calls these by DispId 1 to 7 on each advised IAppEvents_SinkHelper, so these
        /// ids must match what the server sends.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        void DestroyNotify();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        void FileOpenNotify();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        void FileCloseNotify();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        void FileSaveNotify();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5)]
        void JobPlaybackStart();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(6)]
        void JobPlaybackEnd();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(7)]
        void CollisionNotify();
    }

    /// <summary>
    /// ApplicationClass implements this interface with the same DispId values, and its externs
    /// forward to these slots.
    /// </summary>
    [ComImport]
    [TypeLibType(4288)]
    [Guid("63A76139-086F-4A24-816A-F40BABBBEAC1")]
    public interface IApplication
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        void Quit();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(12)]
        [return: MarshalAs(UnmanagedType.I4)]
        int HwKeyCheck([In, MarshalAs(UnmanagedType.BStr)] string keyString);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(14)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Cell Open([In, MarshalAs(UnmanagedType.BStr)] string cellFileName);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(15)]
        void Repaint();

        /// <summary>
        /// The open cell, or null while no cell is open.
        /// </summary>
        Cell Cell { get; }

        /// <summary>
        /// No DispId is given, unlike the methods above.
        /// </summary>
        IRibbonMgr RibbonManager { get; }

        /// <summary>
        /// Both get and set are declared, and ApplicationClass forwards both to the COM object.
        /// </summary>
        int ScreenUpdating { get; set; }

        /// <summary>
        /// Handle of the application's main window.
        /// </summary>
        int Hwnd { get; }
    }
}
