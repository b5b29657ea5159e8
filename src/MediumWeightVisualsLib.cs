/*
 * Wraps two COM ActiveX controls as Windows Forms controls by deriving from AxHost, one for
 * thumbnails and one for details. Each wrapper gets the control's interface pointer in
 * AttachInterfaces. Nearly every property and method forwards to that pointer and throws
 * InvalidActiveXStateException while it is still null. CreateSink registers a multicaster object
 * as the control's event sink through a connection point cookie, and DetachSink disconnects it.
 * When the control fires RemovePages, the multicaster packs the arguments into an event object and
 * raises the wrapper's .NET event. It then copies the handler's cancel decision back into the
 * by-ref COM argument.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using MediumWeightVisualsLib;

namespace AxMediumWeightVisualsLib
{
	/// <summary>
	/// The class id in the Clsid attribute and the string passed to the base constructor must name
	/// the same COM class, because AxHost creates the ActiveX control from it.
	/// </summary>
	[DesignTimeVisible(true), AxHost.Clsid("{85abedf4-5514-4e6e-8f39-80eb4b90ef7c}"), ToolboxItem(true)]
	public class AxThumbnailView : AxHost
	{
		/// <summary>
		/// Stays null until AttachInterfaces succeeds. Every property getter, setter and method
		/// below checks it first, so calls made before the control is created fail with
		/// InvalidActiveXStateException rather than a NullReferenceException.
		/// </summary>
		private IThumbnailView ocx;

		/// <summary>
		/// Created in CreateSink and handed to the connection point as the object that receives the
		/// control's events, which it relays back to this wrapper.
		/// </summary>
		private AxThumbnailViewEventMulticaster eventMulticaster;

		/// <summary>
		/// Holds the connection made in CreateSink; DetachSink calls Disconnect on it to stop event
		/// delivery.
		/// </summary>
		private AxHost.ConnectionPointCookie cookie;

		/// <summary>
		/// Each DispId here matches the dispatch member of the COM property that the accessors
		/// forward to. Hidden serialization keeps the designer from writing the value into
		/// generated code, so it must be set at run time once the control exists.
		/// </summary>
		[DispId(105), Bindable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual UNITTYPE MeasurementUnits
		{
			get
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("MeasurementUnits", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.MeasurementUnits;
			}
			set
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("MeasurementUnits", AxHost.ActiveXInvokeKind.PropertySet);
				}
				this.ocx.MeasurementUnits = value;
			}
		}

		[DispId(106), Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool EnableAlphaBlend
		{
			get
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("EnableAlphaBlend", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.EnableAlphaBlend;
			}
			set
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("EnableAlphaBlend", AxHost.ActiveXInvokeKind.PropertySet);
				}
				this.ocx.EnableAlphaBlend = value;
			}
		}

		[DispId(107), Bindable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool EnableTooltips
		{
			get
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("EnableTooltips", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.EnableTooltips;
			}
			set
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("EnableTooltips", AxHost.ActiveXInvokeKind.PropertySet);
				}
				this.ocx.EnableTooltips = value;
			}
		}

		[Bindable(true), DispId(-519), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool BorderVisible
		{
			get
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("BorderVisible", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.BorderVisible;
			}
			set
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("BorderVisible", AxHost.ActiveXInvokeKind.PropertySet);
				}
				this.ocx.BorderVisible = value;
			}
		}

		/// <summary>
		/// The COM side stores this as an unsigned OLE color, so the getter converts with
		/// GetColorFromOleColor and the setter with GetOleColorFromColor; for example Color.Red
		/// becomes 0x000000FF, with red in the low byte.
		/// </summary>
		[Bindable(true), ComAliasName("System.UInt32"), DispId(-501), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual Color BackgroundColor
		{
			get
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("BackgroundColor", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return AxHost.GetColorFromOleColor(this.ocx.BackgroundColor);
			}
			set
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("BackgroundColor", AxHost.ActiveXInvokeKind.PropertySet);
				}
				this.ocx.BackgroundColor = AxHost.GetOleColorFromColor(value);
			}
		}

		[Bindable(true), DispId(108), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool EnableMulticolumn
		{
			get
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("EnableMulticolumn", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.EnableMulticolumn;
			}
			set
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("EnableMulticolumn", AxHost.ActiveXInvokeKind.PropertySet);
				}
				this.ocx.EnableMulticolumn = value;
			}
		}

		[Bindable(true), DispId(109), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool EnablePageDrag
		{
			get
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("EnablePageDrag", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.EnablePageDrag;
			}
			set
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("EnablePageDrag", AxHost.ActiveXInvokeKind.PropertySet);
				}
				this.ocx.EnablePageDrag = value;
			}
		}

		[Bindable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(110)]
		public virtual bool EnablePageDropFromSameDocument
		{
			get
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("EnablePageDropFromSameDocument", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.EnablePageDropFromSameDocument;
			}
			set
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("EnablePageDropFromSameDocument", AxHost.ActiveXInvokeKind.PropertySet);
				}
				this.ocx.EnablePageDropFromSameDocument = value;
			}
		}

		[Bindable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(111)]
		public virtual bool EnablePageDropFromOtherDocument
		{
			get
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("EnablePageDropFromOtherDocument", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.EnablePageDropFromOtherDocument;
			}
			set
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("EnablePageDropFromOtherDocument", AxHost.ActiveXInvokeKind.PropertySet);
				}
				this.ocx.EnablePageDropFromOtherDocument = value;
			}
		}

		/// <summary>
		/// Converted the same way as BackgroundColor between Color and the control's unsigned OLE
		/// color value.
		/// </summary>
		[Bindable(true), ComAliasName("System.UInt32"), DispId(112), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual Color IconBackgroundColor
		{
			get
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("IconBackgroundColor", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return AxHost.GetColorFromOleColor(this.ocx.IconBackgroundColor);
			}
			set
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("IconBackgroundColor", AxHost.ActiveXInvokeKind.PropertySet);
				}
				this.ocx.IconBackgroundColor = AxHost.GetOleColorFromColor(value);
			}
		}

		[Bindable(true), DispId(113), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool OneClickActivate
		{
			get
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("OneClickActivate", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.OneClickActivate;
			}
			set
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("OneClickActivate", AxHost.ActiveXInvokeKind.PropertySet);
				}
				this.ocx.OneClickActivate = value;
			}
		}

		/// <summary>
		/// Raised through RaiseOnRemovePages when the control reports RemovePages; a handler can
		/// set the event object's cancel field to veto the operation.
		/// </summary>
		public event _IThumbnailViewEvents_RemovePagesEventHandler RemovePages;

		/// <summary>
		/// Passes the class id to AxHost, which uses it to create the ActiveX instance when the
		/// window handle is made.
		/// </summary>
		public AxThumbnailView() : base("85abedf4-5514-4e6e-8f39-80eb4b90ef7c")
		{
		}

		/// <summary>
		/// The argument is passed through unchanged to the control; no type checking happens on the
		/// .NET side.
		/// </summary>
		public virtual void Attach(object iproObject)
		{
			if (this.ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("Attach", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			this.ocx.Attach(iproObject);
		}

		public virtual void Detach()
		{
			if (this.ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("Detach", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			this.ocx.Detach();
		}

		public virtual void UpdateCtrl()
		{
			if (this.ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("UpdateCtrl", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			this.ocx.UpdateCtrl();
		}

		/// <summary>
		/// Both out values come straight from the control for the given command, so callers can
		/// read a command's checked and enabled state before running it with ExecuteCommand.
		/// </summary>
		public virtual void GetCommandState(THUMBNAILVIEWCOMMAND command, out bool @checked, out bool enabled)
		{
			if (this.ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("GetCommandState", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			this.ocx.GetCommandState(command, out @checked, out enabled);
		}

		public virtual void ExecuteCommand(THUMBNAILVIEWCOMMAND command)
		{
			if (this.ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("ExecuteCommand", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			this.ocx.ExecuteCommand(command);
		}

		/// <summary>
		/// Uses ocx as the event source, so it depends on AttachInterfaces having set it. Any
		/// exception while building the multicaster or connecting is discarded, leaving the control
		/// usable but without RemovePages events.
		/// </summary>
		protected override void CreateSink()
		{
			try
			{
				this.eventMulticaster = new AxThumbnailViewEventMulticaster(this);
				this.cookie = new AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(_IThumbnailViewEvents));
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Disconnecting the cookie stops the control from calling the multicaster; any exception
		/// from Disconnect is discarded.
		/// </summary>
		protected override void DetachSink()
		{
			try
			{
				this.cookie.Disconnect();
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Casts the raw object from GetOcx to the typed interface. If the cast throws, the
		/// exception is discarded and ocx stays null, so every forwarding member reports
		/// InvalidActiveXStateException.
		/// </summary>
		protected override void AttachInterfaces()
		{
			try
			{
				this.ocx = (IThumbnailView)base.GetOcx();
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Called by the multicaster with this wrapper as sender; when no handler is attached
		/// nothing runs, and the event object's cancel keeps the value the control sent.
		/// </summary>
		internal void RaiseOnRemovePages(object sender, _IThumbnailViewEvents_RemovePagesEvent e)
		{
			if (this.RemovePages != null)
			{
				this.RemovePages(sender, e);
			}
		}
	}
	/// <summary>
	/// Mutable carrier for one RemovePages call: cancel starts with the control's value, handlers
	/// may overwrite it, and the multicaster reads it back afterward.
	/// </summary>
	public class _IThumbnailViewEvents_RemovePagesEvent
	{
		public object document;
		public bool cancel;
		public _IThumbnailViewEvents_RemovePagesEvent(object document, bool cancel)
		{
			this.document = document;
			this.cancel = cancel;
		}
	}
	/// <summary>
	/// Same structure as AxThumbnailView around a different COM class: an interface pointer, an
	/// event sink and cookie, and forwarding members guarded by a null check.
	/// </summary>
	[DesignTimeVisible(true), AxHost.Clsid("{2550a3f1-1874-4447-bfc1-9c010aee5469}"), ToolboxItem(true)]
	public class AxDetailView : AxHost
	{
		private IDetailView ocx;

		private AxDetailViewEventMulticaster eventMulticaster;

		private AxHost.ConnectionPointCookie cookie;

		/// <summary>
		/// Browsable(false) hides this from the property grid as well as from designer
		/// serialization, so it is only reachable from code.
		/// </summary>
		[Browsable(false), DispId(102), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DETAILVIEWCOLUMNORDER Columns
		{
			get
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("Columns", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.Columns;
			}
			set
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("Columns", AxHost.ActiveXInvokeKind.PropertySet);
				}
				this.ocx.Columns = value;
			}
		}

		[Bindable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(105)]
		public virtual bool EnablePageDrag
		{
			get
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("EnablePageDrag", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.EnablePageDrag;
			}
			set
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("EnablePageDrag", AxHost.ActiveXInvokeKind.PropertySet);
				}
				this.ocx.EnablePageDrag = value;
			}
		}

		[Bindable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(106)]
		public virtual bool EnablePageDropSameDoc
		{
			get
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("EnablePageDropSameDoc", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.EnablePageDropSameDoc;
			}
			set
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("EnablePageDropSameDoc", AxHost.ActiveXInvokeKind.PropertySet);
				}
				this.ocx.EnablePageDropSameDoc = value;
			}
		}

		[Bindable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(107)]
		public virtual bool EnablePageDropOtherDoc
		{
			get
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("EnablePageDropOtherDoc", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.EnablePageDropOtherDoc;
			}
			set
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("EnablePageDropOtherDoc", AxHost.ActiveXInvokeKind.PropertySet);
				}
				this.ocx.EnablePageDropOtherDoc = value;
			}
		}

		/// <summary>
		/// Unlike the other properties, this override never throws. The getter falls back to the
		/// base BackColor while ocx is null or the base reports its properties as not valid. The
		/// setter stores the value in the base first so it survives before the control exists, then
		/// forwards it once ocx is set.
		/// </summary>
		[Bindable(true), Browsable(true), DispId(-501), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), ComAliasName("System.UInt32")]
		public override Color BackColor
		{
			get
			{
				if (this.ocx == null || !base.PropsValid())
				{
					return base.BackColor;
				}
				return AxHost.GetColorFromOleColor(this.ocx.BackColor);
			}
			set
			{
				base.BackColor = value;
				if (this.ocx != null)
				{
					this.ocx.BackColor = AxHost.GetOleColorFromColor(value);
				}
			}
		}

		/// <summary>
		/// Converted between Color and the control's unsigned OLE color value in both directions,
		/// like BackColor.
		/// </summary>
		[Bindable(true), ComAliasName("System.UInt32"), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(-513)]
		public virtual Color TextColor
		{
			get
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("TextColor", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return AxHost.GetColorFromOleColor(this.ocx.TextColor);
			}
			set
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("TextColor", AxHost.ActiveXInvokeKind.PropertySet);
				}
				this.ocx.TextColor = AxHost.GetOleColorFromColor(value);
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Bindable(true), DispId(-519)]
		public virtual bool BorderVisible
		{
			get
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("BorderVisible", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.BorderVisible;
			}
			set
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("BorderVisible", AxHost.ActiveXInvokeKind.PropertySet);
				}
				this.ocx.BorderVisible = value;
			}
		}

		[Bindable(true), DispId(108), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool EnableTooltips
		{
			get
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("EnableTooltips", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.EnableTooltips;
			}
			set
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("EnableTooltips", AxHost.ActiveXInvokeKind.PropertySet);
				}
				this.ocx.EnableTooltips = value;
			}
		}

		/// <summary>
		/// Raised through RaiseOnRemovePages; setting cancel on the event object is copied back to
		/// the control by AxDetailViewEventMulticaster.
		/// </summary>
		public event _IDetailViewEvents_RemovePagesEventHandler RemovePages;

		public AxDetailView() : base("2550a3f1-1874-4447-bfc1-9c010aee5469")
		{
		}

		/// <summary>
		/// Forwards the object as is to the control; it throws only when ocx has not been set.
		/// </summary>
		public virtual void Attach(object document)
		{
			if (this.ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("Attach", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			this.ocx.Attach(document);
		}

		public virtual void Detach()
		{
			if (this.ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("Detach", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			this.ocx.Detach();
		}

		public virtual void GetCommandState(DETAILVIEWCOMMAND command, out bool @checked, out bool enabled)
		{
			if (this.ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("GetCommandState", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			this.ocx.GetCommandState(command, out @checked, out enabled);
		}

		public virtual void ExecuteCommand(DETAILVIEWCOMMAND command)
		{
			if (this.ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("ExecuteCommand", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			this.ocx.ExecuteCommand(command);
		}

		/// <summary>
		/// Connects AxDetailViewEventMulticaster to the control's event interface; failures are
		/// discarded, so a missing connection only means RemovePages never fires.
		/// </summary>
		protected override void CreateSink()
		{
			try
			{
				this.eventMulticaster = new AxDetailViewEventMulticaster(this);
				this.cookie = new AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(_IDetailViewEvents));
			}
			catch (Exception)
			{
			}
		}

		protected override void DetachSink()
		{
			try
			{
				this.cookie.Disconnect();
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// If GetOcx does not return an IDetailView, the cast throws, ocx stays null, and the
		/// forwarding members throw InvalidActiveXStateException.
		/// </summary>
		protected override void AttachInterfaces()
		{
			try
			{
				this.ocx = (IDetailView)base.GetOcx();
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Sender is this wrapper because the multicaster passes its parent; the null check lets
		/// the control fire events with no handlers attached.
		/// </summary>
		internal void RaiseOnRemovePages(object sender, _IDetailViewEvents_RemovePagesEvent e)
		{
			if (this.RemovePages != null)
			{
				this.RemovePages(sender, e);
			}
		}
	}
	/// <summary>
	/// Same shape as the thumbnail event object; the multicaster reads cancel back after handlers
	/// run, so changes to it reach the control.
	/// </summary>
	public class _IDetailViewEvents_RemovePagesEvent
	{
		public object document;
		public bool cancel;
		public _IDetailViewEvents_RemovePagesEvent(object document, bool cancel)
		{
			this.document = document;
			this.cancel = cancel;
		}
	}
	/// <summary>
	/// ClassInterfaceType.None makes the object expose only the event interface it implements,
	/// which is what the connection point calls.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	public class AxDetailViewEventMulticaster : _IDetailViewEvents
	{
		private AxDetailView parent;

		public AxDetailViewEventMulticaster(AxDetailView parent)
		{
			this.parent = parent;
		}

		/// <summary>
		/// Copies cancel into the event object, raises the wrapper's event, then writes the
		/// possibly changed value back through the ref parameter. For example, if the control
		/// passes false and a handler sets cancel to true, the control receives true.
		/// </summary>
		public virtual void RemovePages(object document, ref bool cancel)
		{
			_IDetailViewEvents_RemovePagesEvent e = new _IDetailViewEvents_RemovePagesEvent(document, cancel);
			this.parent.RaiseOnRemovePages(this.parent, e);
			cancel = e.cancel;
		}
	}
	/// <summary>
	/// Relays AxThumbnailView's RemovePages from the control to the wrapper, just like
	/// AxDetailViewEventMulticaster does for the detail view.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	public class AxThumbnailViewEventMulticaster : _IThumbnailViewEvents
	{
		private AxThumbnailView parent;

		public AxThumbnailViewEventMulticaster(AxThumbnailView parent)
		{
			this.parent = parent;
		}

		/// <summary>
		/// Round-trips cancel the same way: in from the control, possibly changed by handlers, then
		/// written back; with no handlers it returns unchanged.
		/// </summary>
		public virtual void RemovePages(object document, ref bool cancel)
		{
			_IThumbnailViewEvents_RemovePagesEvent e = new _IThumbnailViewEvents_RemovePagesEvent(document, cancel);
			this.parent.RaiseOnRemovePages(this.parent, e);
			cancel = e.cancel;
		}
	}
}
