/*
 * Extends the WinForms WebBrowser control with a managed declaration of a dual COM automation
 * interface, which is held in the browserControl field. Three small enums serve as argument and
 * return types for the interface's connection and subscription methods. Calls through the
 * interface reach the COM object by vtable slot or dispatch ID, so its shape must stay in step
 * with the COM side.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

public class EmbeddedBrowser : System.Windows.Forms.WebBrowser
{
	private EmbeddedBrowser.IBrowserControl browserControl;

	/// <summary>
	/// ComImport with the Guid binds this declaration to an existing COM interface. Because it is
	/// dual, member order fixes the vtable layout and each DispId fixes the IDispatch identifier,
	/// so reordering, inserting or renumbering members breaks calls.
	/// </summary>
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FHidden)]
	[Guid("D30C1661-CDAF-11d0-8A3E-00C04FC9E26E")]
	public interface IBrowserControl
	{
		[DispId(100)]
		void GoBack();

		[DispId(101)]
		void Stop();

		[DispId(102)]
		void Refresh();

		[DispId(103)]
		void GoForward();

		/// <summary>
		/// The four trailing parameters are ref object, so callers must pass variables rather than
		/// literals, and each is marshalled as a VARIANT by reference.
		/// </summary>
		[DispId(104)]
		void Navigate([In] string url, [In] ref object flags, [In] ref object targetFrameName, [In] ref object postData, [In] ref object headers);

		[DispId(-550)]
		void ReleaseSession();

		[DispId(105)]
		void PrintTo([In] ref object level);

		[DispId(106)]
		void ClearCache();

		[DispId(200)]
		object Document
		{
			// The returned COM object is marshalled as IDispatch, so callers get a plain object
			// that they cast to a known interface or use late-bound.
			[return: MarshalAs(UnmanagedType.IDispatch)]
			get;
		}

		[DispId(201)]
		object TopLevelContainer
		{
			[return: MarshalAs(UnmanagedType.IDispatch)]
			get;
		}

		[DispId(202)]
		object Parent
		{
			[return: MarshalAs(UnmanagedType.IDispatch)]
			get;
		}

		[DispId(203)]
		object Container
		{
			[return: MarshalAs(UnmanagedType.IDispatch)]
			get;
		}

		[DispId(204)]
		bool IsOffline { get; }

		[DispId(205)]
		string LocationName { get; }

		[DispId(206)]
		int Left { get; set; }

		[DispId(207)]
		int Top { get; set; }

		[DispId(208)]
		int Width { get; set; }

		[DispId(209)]
		int Height { get; set; }

		[DispId(210)]
		string LocationUrl { get; }

		[DispId(211)]
		string Title { get; }

		[DispId(212)]
		bool IsFullScreen { get; }

		[DispId(300)]
		void CloseWindow();

		[DispId(301)]
		void GetSize(out int width, out int height);

		[DispId(302)]
		void SetFormField([In] string name, [In] object value);

		[DispId(303)]
		object GetProperty([In] string name);

		[DispId(0)]
		string UserAgentName { get; }

		[DispId(-515)]
		int StatusCode { get; }

		[DispId(400)]
		string Status { get; }

		[DispId(401)]
		string CurrentUrl { get; }

		[DispId(402)]
		bool AllowNavigation { get; set; }

		[DispId(403)]
		bool IsVisible { get; set; }

		[DispId(404)]
		string Text { get; set; }

		[DispId(405)]
		int Zoom { get; set; }

		[DispId(406)]
		bool Resizable { get; set; }

		[DispId(407)]
		bool Toolbar { get; set; }

		[DispId(500)]
		void Open([In] ref object url, [In] ref object flags, [In] ref object targetFrameName, [In] ref object postData, [In] ref object headers);

		[DispId(501)]
		EmbeddedBrowser.ViewType OpenConnection([In] EmbeddedBrowser.EventKind kind);

		/// <summary>
		/// output is a raw IntPtr passed to the COM side unchanged, and nothing it points to is
		/// marshalled.
		/// </summary>
		[DispId(502)]
		void Subscribe([In] EmbeddedBrowser.EventKind kind, [In] EmbeddedBrowser.ReadyStateKind state, ref object input, IntPtr output);

		[DispId(503)]
		void Write([In] ref object data, [In] ref object flags, [In] ref object target);

		[DispId(-525)]
		WebBrowserReadyState ReadyState { get; }

		[DispId(550)]
		bool ShowMenu { get; set; }

		[DispId(551)]
		bool ShowToolBar { get; set; }

		[DispId(552)]
		bool ShowStatusBar { get; set; }

		[DispId(553)]
		bool ShowScrollbars { get; set; }

		[DispId(554)]
		bool ShowAddressBar { get; set; }

		[DispId(555)]
		bool ShowTitleBar { get; set; }

		[DispId(556)]
		bool ShowBrowserWindow { get; set; }
	}

	public enum ViewType
	{
		Document = 1
	}

	/// <summary>
	/// These values cross to COM as their underlying 32-bit integers, so each number must match
	/// what the COM side expects.
	/// </summary>
	public enum EventKind
	{
		Ok = 17,
		Cancel = 18,
		Help = 63,
		Retry = 64
	}

	public enum ReadyStateKind
	{
		Idle = 0
	}
}
