/*
 * Hosts three ActiveX controls (a character bar, a font view and a form view) as Windows Forms
 * controls by deriving from AxHost. Each wrapper gets a typed interface to the control in
 * AttachInterfaces. Every property and method checks that interface and forwards the call, and
 * throws InvalidActiveXStateException while it is null. Events travel the other way: CreateSink
 * registers a multicaster as the control's COM event sink through a connection point. The control
 * calls the multicaster's methods, which pack the arguments into an event object and call the
 * wrapper's internal RaiseOn methods. For ref flags, the values are read back from the event
 * object after the handlers run and returned to the control.
 */
namespace AxMediumWeightVisualsLib
{
	using System;
	using System.ComponentModel;
	using System.Windows.Forms;
	using System.Runtime.InteropServices;

	/// <summary>
	/// DesignTimeVisible and ToolboxItem let the wrapper appear in the designer toolbox.
	/// ClsidAttribute names the COM class, and it matches the string the constructor passes to
	/// AxHost.
	/// </summary>
	[System.ComponentModel.DesignTimeVisible(true)]
	[System.Windows.Forms.AxHost.ClsidAttribute("{db5e68fd-6fea-47e1-a63b-0d71881b3bd7}")]
	[System.ComponentModel.ToolboxItem(true)]
	public class AxCharacterBar:System.Windows.Forms.AxHost
	{
		/// <summary>
		/// Typed interface to the live control, set only in AttachInterfaces. While it is null, the
		/// check in every member turns the call into InvalidActiveXStateException. This covers
		/// calls made before the control exists and calls after a failed cast.
		/// </summary>
		private MediumWeightVisualsLib.ICharacterBar ocx = null;

		/// <summary>
		/// Sink object created in CreateSink and handed to the connection point. Its methods turn
		/// control callbacks into this wrapper's CLR events.
		/// </summary>
		private AxCharacterBarEventMulticaster eventMulticaster = null;

		/// <summary>
		/// Connection returned when the sink is advised to the control. DetachSink disconnects
		/// through it, and it stays null if CreateSink failed.
		/// </summary>
		private System.Windows.Forms.AxHost.ConnectionPointCookie cookie = null;

		/// <summary>
		/// AxHost uses this CLSID string to create the COM control. It must name the same class as
		/// the ClsidAttribute on the type.
		/// </summary>
		public AxCharacterBar():base("db5e68fd-6fea-47e1-a63b-0d71881b3bd7")
		{
		}

		/// <summary>
		/// Hidden tells the Windows Forms designer not to serialize the value into form code, so
		/// any value must be assigned at run time. Bindable marks it for data binding. The getter
		/// and setter each test ocx first. The exception names the member and states whether a get
		/// or a set failed. The same pattern repeats for every wrapped property here.
		/// </summary>
		[Bindable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(105)]
		public virtual bool Bar 
		{			
			get 
			{
				if (ocx == null)
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Bar", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.Bar;
			}
			set 
			{
				if (ocx == null)
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Bar", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.Bar = value;
			}
		}

		[Bindable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(103)]
		public virtual int BarLineCount 
		{			
			get 
			{
				if (ocx == null)
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("BarLineCount", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.BarLineCount;
			}
			set 
			{
				if (ocx == null)
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("BarLineCount", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.BarLineCount = value;
			}
		}

		[Bindable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(106)]
		public virtual MediumWeightVisualsLib.CHARACTERBARVISIBILITY Visibility 
		{			
			get 
			{
				if (ocx == null)
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Visibility", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.Visibility;
			}
			set 
			{
				if (ocx == null)
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Visibility", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.Visibility = value;
			}
		}

		[Bindable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(107)]
		public virtual MediumWeightVisualsLib.CHARACTERBARLOCK Lock 
		{			
			get 
			{
				if (ocx == null)
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Lock", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.Lock;
			}
			set 
			{
				if (ocx == null)
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Lock", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.Lock = value;
			}
		}

		[Bindable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(112)]
		public virtual bool SupportedCharactersOnly 
		{			
			get 
			{
				if (ocx == null)
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SupportedCharactersOnly", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.SupportedCharactersOnly;
			}
			set 
			{
				if (ocx == null)
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SupportedCharactersOnly", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.SupportedCharactersOnly = value;
			}
		}

		/// <summary>
		/// The array goes to and from the control as is. The wrapper adds no conversion or
		/// validation of its elements.
		/// </summary>
		[Bindable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(113)]
		public virtual System.Array CharacterSets 
		{			
			get 
			{
				if (ocx == null)
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CharacterSets", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.CharacterSets;
			}
			set 
			{
				if (ocx == null)
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CharacterSets", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.CharacterSets = value;
			}
		}
		
		[Bindable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(114)]
		public virtual string RecentCharacters 
		{			
			get 
			{
				if (ocx == null)
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("RecentCharacters", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.RecentCharacters;
			}
			set 
			{
				if (ocx == null)
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("RecentCharacters", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.RecentCharacters = value;
			}
		}

		/// <summary>
		/// Public CLR events, raised only through the RaiseOn methods below when the control calls
		/// the sink. None of them fire until CreateSink has connected the multicaster.
		/// </summary>
		public event _ICharacterBarEvents_SetLineCountEventHandler SetLineCount;

		public event _ICharacterBarEvents_CharacterEventHandler Character;

		public event _ICharacterBarEvents_AddRangeEventHandler AddRange;

		public event _ICharacterBarEvents_RangeChangedEventHandler RangeChanged;

		public event _ICharacterBarEvents_RangeChangingEventHandler RangeChanging;

		/// <summary>
		/// The object is forwarded to the control without inspection. The wrapper itself never
		/// reads it.
		/// </summary>
		public  virtual void Attach(object document)
		{
			if (ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Attach", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.Attach(document);
		}

		public  virtual void Detach()
		{
			if (ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Detach", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.Detach();
		}

		/// <summary>
		/// The control fills both out values. If ocx is null, the exception is thrown before the
		/// call, so the caller's variables are never assigned by a failed call.
		/// </summary>
		public  virtual void GetCommandState(MediumWeightVisualsLib.CHARACTERBARCOMMAND command, out bool  @checked, out bool  enabled)
		{
			if (ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetCommandState", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.GetCommandState(command, out @checked, out enabled);
		}

		public  virtual void ExecuteCommand(MediumWeightVisualsLib.CHARACTERBARCOMMAND command)
		{
			if (ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ExecuteCommand", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.ExecuteCommand(command);
		}

		/// <summary>
		/// The result comes straight from the control with no caching, so each call crosses into
		/// COM.
		/// </summary>
		public  virtual int LineHeight(int lineCount, MediumWeightVisualsLib.CHARACTERBARALIGNMENT alignment)
		{
			if (ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("LineHeight", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.LineHeight(lineCount, alignment);
		}

		/// <summary>
		/// Width and height travel both ways by ref. The caller's values go in, and whatever the
		/// control writes comes back in the same variables.
		/// </summary>
		public  virtual void GetBarSize(ref int width, ref int height, MediumWeightVisualsLib.CHARACTERBARALIGNMENT alignment, bool commit)
		{
			if (ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetBarSize", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.GetBarSize(ref width, ref height, alignment, commit);
		}

		public  virtual void RefreshCharacters()
		{
			if (ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("RefreshCharacters", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.RefreshCharacters();
		}

		/// <summary>
		/// Called by System.Windows.Forms.AxHost when it's time to set up the event sink.  Subclasses can override 
		/// this to set up their own event handlers, but this should only be done as a last resort.  Normal 
		/// programming should add delegates to this class.
		/// </summary>
		protected override void CreateSink()
		{
			{
				// Any exception while building the sink or connecting it is caught and discarded,
				// which leaves cookie null. The wrapper's properties and methods still work, but
				// its events are never raised.
				try
				{
					// The multicaster must exist before the cookie, because the cookie constructor
					// advises that object to the control's _ICharacterBarEvents connection point.
					eventMulticaster = new AxCharacterBarEventMulticaster(this);
					cookie = new AxHost.ConnectionPointCookie(ocx, eventMulticaster, typeof(MediumWeightVisualsLib._ICharacterBarEvents));
				}
				catch (Exception)
				{
				}
			}
		}
				
		/// <summary>
		/// Called by System.Windows.Forms.AxHost when the event sink should be detached from the ActiveX control.
		/// </summary>
		protected override void DetachSink()
		{
			{
				// If CreateSink never connected, cookie is null and the resulting exception is
				// caught here as well. As a result, this method does not throw in any state.
				try
				{
					cookie.Disconnect();
				}
				catch (Exception)
				{
				}
			}
		}
		
		/// <summary>
		/// Called by System.Windows.Forms.AxHost when it's time to set up the ActiveX control. When this method 
		/// completes, the CLR object for the ActiveX control should be instantiated and assigned to the ocx field.
		/// </summary>
		protected override void AttachInterfaces()
		{
			{
				// GetOcx returns the control's object. If that object does not implement
				// ICharacterBar, the cast fails, the failure is caught and ocx stays null. If
				// GetOcx returns null, the cast also leaves ocx null.
				try
				{
					ocx = (MediumWeightVisualsLib.ICharacterBar)GetOcx();
				}
				catch (Exception)
				{
				}
			}
		}
		
		/// <summary>
		/// Called by the multicaster for each control callback. When no handler is attached, the
		/// null test skips dispatch, and the event object keeps the values the control supplied.
		/// </summary>
		internal void RaiseOnSetLineCount(object sender, _ICharacterBarEvents_SetLineCountEvent e)
		{
			if (SetLineCount != null)
			{
				SetLineCount(sender, e);
			}
		}

		internal void RaiseOnCharacter(object sender, _ICharacterBarEvents_CharacterEvent e)
		{
			if (Character != null)
			{
				Character(sender, e);
			}
		}

		internal void RaiseOnAddRange(object sender, _ICharacterBarEvents_AddRangeEvent e)
		{
			if (AddRange != null)
			{
				AddRange(sender, e);
			}
		}

		internal void RaiseOnRangeChanged(object sender, _ICharacterBarEvents_RangeChangedEvent e)
		{
			if (RangeChanged != null)
			{
				RangeChanged(sender, e);
			}
		}

		internal void RaiseOnRangeChanging(object sender, _ICharacterBarEvents_RangeChangingEvent e)
		{
			if (RangeChanging != null)
			{
				RangeChanging(sender, e);
			}
		}
	}
	
	/// <summary>
	/// Event object for SetLineCount, created fresh for each callback and carrying the count as a
	/// public field.
	/// </summary>
	public class _ICharacterBarEvents_SetLineCountEvent
	{
		public int count;
		
		public _ICharacterBarEvents_SetLineCountEvent(int count)
		{
			this.count = count;
		}
	}
	
	/// <summary>
	/// Holds the 16-bit value the control passed, unchanged.
	/// </summary>
	public class _ICharacterBarEvents_CharacterEvent
	{
		public ushort character;
		
		public _ICharacterBarEvents_CharacterEvent(ushort character)
		{
			this.character = character;
		}
	}
	
	/// <summary>
	/// Cancel starts as the value the control supplied. Every handler sees the same object, so if
	/// several handlers set cancel, the last one to run decides what the multicaster copies back.
	/// </summary>
	public class _ICharacterBarEvents_AddRangeEvent
	{
		public MediumWeightVisualsLib.CHARACTERBARRANGE range;
		public bool cancel;
		
		public _ICharacterBarEvents_AddRangeEvent(MediumWeightVisualsLib.CHARACTERBARRANGE range, bool cancel)
		{
			this.range = range;
			this.cancel = cancel;
		}
	}
	
	/// <summary>
	/// Notification only: the multicaster reads nothing back from this object.
	/// </summary>
	public class _ICharacterBarEvents_RangeChangedEvent
	{
		public MediumWeightVisualsLib.CHARACTERBARRANGE range;
		public bool enabled;
		
		public _ICharacterBarEvents_RangeChangedEvent(MediumWeightVisualsLib.CHARACTERBARRANGE range, bool enabled)
		{
			this.range = range;
			this.enabled = enabled;
		}
	}
	
	/// <summary>
	/// Only cancel is copied back to the control. A handler that changes enabled or range affects
	/// nothing outside the handlers.
	/// </summary>
	public class _ICharacterBarEvents_RangeChangingEvent
	{
		public MediumWeightVisualsLib.CHARACTERBARRANGE range;
		public bool enabled;
		public bool cancel;
		
		public _ICharacterBarEvents_RangeChangingEvent(MediumWeightVisualsLib.CHARACTERBARRANGE range, bool enabled, bool cancel)
		{
			this.range = range;
			this.enabled = enabled;
			this.cancel = cancel;
		}
	}

	/// <summary>
	/// Handles the Edispatch events from an ActiveX control and re-raises them as regular CLR events using the 
	/// delegate/event system.
	/// </summary>
	[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
	public class AxCharacterBarEventMulticaster:MediumWeightVisualsLib._ICharacterBarEvents
	{
		/// <summary>
		/// Wrapper whose events are raised. Every callback passes it as the sender, so handlers
		/// never see the multicaster or the COM object.
		/// </summary>
		private AxCharacterBar parent;

		public AxCharacterBarEventMulticaster(AxCharacterBar parent)
		{
			this.parent = parent;
		}

		/// <summary>
		/// Each callback builds a new event object from its arguments and hands it to the parent's
		/// matching RaiseOn method.
		/// </summary>
		public  virtual void SetLineCount(int count)
		{
			_ICharacterBarEvents_SetLineCountEvent e = new _ICharacterBarEvents_SetLineCountEvent(count);
			parent.RaiseOnSetLineCount(parent, e);
		}

		public  virtual void Character(ushort character)
		{
			_ICharacterBarEvents_CharacterEvent e = new _ICharacterBarEvents_CharacterEvent(character);
			parent.RaiseOnCharacter(parent, e);
		}

		/// <summary>
		/// Example: the control passes cancel false, and a handler sets e.cancel to true. The
		/// assignment after the raise then writes true into the ref argument, and the control sees
		/// true.
		/// </summary>
		public  virtual void AddRange(MediumWeightVisualsLib.CHARACTERBARRANGE range, ref bool cancel)
		{
			_ICharacterBarEvents_AddRangeEvent e = new _ICharacterBarEvents_AddRangeEvent(range, cancel);
			parent.RaiseOnAddRange(parent, e);
			// Must come after the raise. Copying earlier would return the control's own value and
			// ignore the handlers.
			cancel = e.cancel;
		}

		public  virtual void RangeChanged(MediumWeightVisualsLib.CHARACTERBARRANGE range, bool enabled)
		{
			_ICharacterBarEvents_RangeChangedEvent e = new _ICharacterBarEvents_RangeChangedEvent(range, enabled);
			parent.RaiseOnRangeChanged(parent, e);
		}

		/// <summary>
		/// Enabled is passed to handlers but not returned. Only the cancel flag flows back through
		/// the ref parameter.
		/// </summary>
		public  virtual void RangeChanging(MediumWeightVisualsLib.CHARACTERBARRANGE range, bool enabled, ref bool cancel)
		{
			_ICharacterBarEvents_RangeChangingEvent e = new _ICharacterBarEvents_RangeChangingEvent(range, enabled, cancel);
			parent.RaiseOnRangeChanging(parent, e);
			cancel = e.cancel;
		}
	}

	/// <summary>
	/// Follows the same wrapper pattern for another CLSID, with a single property, four events and
	/// command methods.
	/// </summary>
	[System.ComponentModel.DesignTimeVisible(true)]
	[System.Windows.Forms.AxHost.ClsidAttribute("{eaa58a76-f26b-4df5-a8e6-6385073c6274}")]
	[System.ComponentModel.ToolboxItem(true)]
	public class AxFontView:System.Windows.Forms.AxHost
	{
		private MediumWeightVisualsLib.IFontView ocx = null;

		private AxFontViewEventMulticaster eventMulticaster = null;

		private System.Windows.Forms.AxHost.ConnectionPointCookie cookie = null;

		public AxFontView():base("eaa58a76-f26b-4df5-a8e6-6385073c6274")
		{
		}

		/// <summary>
		/// -519 is the standard OLE dispatch ID for border visibility.
		/// </summary>
		[Bindable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(-519)]
		public virtual bool BorderVisible 
		{			
			get 
			{
				if (ocx == null)
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("BorderVisible", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.BorderVisible;
			}
			set 
			{
				if (ocx == null)
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("BorderVisible", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.BorderVisible = value;
			}
		}

		public event _IFontViewEvents_AddFontEventHandler AddFont;

		/// <summary>
		/// Named FontChangedEvent rather than FontChanged, because Control, which AxHost derives
		/// from, already declares a FontChanged event.
		/// </summary>
		public event _IFontViewEvents_FontChangedEventHandler FontChangedEvent;

		public event _IFontViewEvents_FontChangingEventHandler FontChanging;

		public event _IFontViewEvents_StartingWorkflowEventHandler StartingWorkflow;
		
		/// <summary>
		/// Forwards the object to the control as is, with no type check in the wrapper.
		/// </summary>
		public  virtual void Attach(object settingManager)
		{
			if (ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Attach", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.Attach(settingManager);
		}

		public  virtual void Detach()
		{
			if (ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Detach", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.Detach();
		}

		/// <summary>
		/// The command enum is specific to the font view. The control sets both out flags.
		/// </summary>
		public  virtual void GetCommandState(MediumWeightVisualsLib.FONTVIEWCOMMAND command, out bool  @checked, out bool  enabled)
		{
			if (ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetCommandState", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.GetCommandState(command, out @checked, out enabled);
		}

		public  virtual void ExecuteCommand(MediumWeightVisualsLib.FONTVIEWCOMMAND command)
		{
			if (ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ExecuteCommand", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.ExecuteCommand(command);
		}

		/// <summary>
		/// Called by System.Windows.Forms.AxHost when it's time to set up the event sink.  Subclasses can override 
		/// this to set up their own event handlers, but this should only be done as a last resort.  Normal 
		/// programming should add delegates to this class.
		/// </summary>
		protected override void CreateSink()
		{
			{
				// As in the character bar: failures are caught, cookie stays null and no font view
				// events are raised.
				try
				{
					eventMulticaster = new AxFontViewEventMulticaster(this);
					cookie = new AxHost.ConnectionPointCookie(ocx, eventMulticaster, typeof(MediumWeightVisualsLib._IFontViewEvents));
				}
				catch (Exception)
				{
				}
			}
		}
				
		/// <summary>
		/// Called by System.Windows.Forms.AxHost when the event sink should be detached from the ActiveX control.
		/// </summary>
		protected override void DetachSink()
		{
			{
				try
				{
					// A null or failed cookie is caught, so this never throws.
					cookie.Disconnect();
				}
				catch (Exception)
				{
				}
			}
		}
		
		/// <summary>
		/// Called by System.Windows.Forms.AxHost when it's time to set up the ActiveX control. When this method 
		/// completes, the CLR object for the ActiveX control should be instantiated and assigned to the ocx field.
		/// </summary>
		protected override void AttachInterfaces()
		{
			{
				try
				{
					// A failed cast or a null result leaves ocx null, and later calls throw
					// InvalidActiveXStateException.
					ocx = (MediumWeightVisualsLib.IFontView)GetOcx();
				}
				catch (Exception)
				{
				}
			}
		}
		
		/// <summary>
		/// With no subscriber, nothing runs, and the event's flags go back to the control with
		/// their incoming values.
		/// </summary>
		internal void RaiseOnAddFont(object sender, _IFontViewEvents_AddFontEvent e)
		{
			if (AddFont != null)
			{
				AddFont(sender, e);
			}
		}

		internal void RaiseOnFontChangedEvent(object sender, _IFontViewEvents_FontChangedEvent e)
		{
			if (FontChangedEvent != null)
			{
				FontChangedEvent(sender, e);
			}
		}

		internal void RaiseOnFontChanging(object sender, _IFontViewEvents_FontChangingEvent e)
		{
			if (FontChanging != null)
			{
				FontChanging(sender, e);
			}
		}

		internal void RaiseOnStartingWorkflow(object sender, _IFontViewEvents_StartingWorkflowEvent e)
		{
			if (StartingWorkflow != null)
			{
				StartingWorkflow(sender, e);
			}
		}
	}
	
	/// <summary>
	/// Cancel is the only field the multicaster copies back. Changing fontName does not reach the
	/// control.
	/// </summary>
	public class _IFontViewEvents_AddFontEvent
	{
		public string fontName;
		public bool cancel;
		
		public _IFontViewEvents_AddFontEvent(string fontName, bool cancel)
		{
			this.fontName = fontName;
			this.cancel = cancel;
		}
	}
	
	public class _IFontViewEvents_FontChangedEvent
	{
		public string fontName;
		public bool enabled;
		
		public _IFontViewEvents_FontChangedEvent(string fontName, bool enabled)
		{
			this.fontName = fontName;
			this.enabled = enabled;
		}
	}
	
	public class _IFontViewEvents_FontChangingEvent
	{
		public string fontName;
		public bool enabled;
		public bool cancel;
		
		public _IFontViewEvents_FontChangingEvent(string fontName, bool enabled, bool cancel)
		{
			this.fontName = fontName;
			this.enabled = enabled;
			this.cancel = cancel;
		}
	}
	
	/// <summary>
	/// Two flags, skipDefault and cancel, are returned to the control. wFHandler and pageIDs are
	/// handed to handlers as received, and their fields are not written back.
	/// </summary>
	public class _IFontViewEvents_StartingWorkflowEvent
	{
		public object wFHandler;
		public System.Array pageIDs;
		public bool skipDefault;
		public bool cancel;
		
		public _IFontViewEvents_StartingWorkflowEvent(object wFHandler, System.Array pageIDs, bool skipDefault, bool cancel)
		{
			this.wFHandler = wFHandler;
			this.pageIDs = pageIDs;
			this.skipDefault = skipDefault;
			this.cancel = cancel;
		}
	}

	/// <summary>
	/// Handles the Edispatch events from an ActiveX control and re-raises them as regular CLR events using the 
	/// delegate/event system.
	/// </summary>
	[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
	public class AxFontViewEventMulticaster:MediumWeightVisualsLib._IFontViewEvents
	{
		/// <summary>
		/// Font view wrapper whose events are raised, and the sender seen by every handler.
		/// </summary>
		private AxFontView parent;

		public AxFontViewEventMulticaster(AxFontView parent)
		{
			this.parent = parent;
		}

		public  virtual void AddFont(string fontName, ref bool cancel)
		{
			_IFontViewEvents_AddFontEvent e = new _IFontViewEvents_AddFontEvent(fontName, cancel);
			parent.RaiseOnAddFont(parent, e);
			cancel = e.cancel;
		}

		public  virtual void FontChanged(string fontName, bool enabled)
		{
			_IFontViewEvents_FontChangedEvent e = new _IFontViewEvents_FontChangedEvent(fontName, enabled);
			parent.RaiseOnFontChangedEvent(parent, e);
		}

		public  virtual void FontChanging(string fontName, bool enabled, ref bool cancel)
		{
			_IFontViewEvents_FontChangingEvent e = new _IFontViewEvents_FontChangingEvent(fontName, enabled, cancel);
			parent.RaiseOnFontChanging(parent, e);
			cancel = e.cancel;
		}

		/// <summary>
		/// Example: the control passes skipDefault false and cancel false, and one handler sets
		/// only e.skipDefault to true. The control then gets skipDefault true and cancel false.
		/// Both values are copied only after all handlers have run.
		/// </summary>
		public  virtual void StartingWorkflow(object wFHandler, System.Array pageIDs, ref bool skipDefault, ref bool cancel)
		{
			_IFontViewEvents_StartingWorkflowEvent e = new _IFontViewEvents_StartingWorkflowEvent(wFHandler, pageIDs, skipDefault, cancel);
			parent.RaiseOnStartingWorkflow(parent, e);
			skipDefault = e.skipDefault;
			cancel = e.cancel;
		}
	}

	/// <summary>
	/// Same wrapper pattern, adding a Selection property and a second attach/detach pair for an
	/// engine object.
	/// </summary>
	[System.ComponentModel.DesignTimeVisible(true)]
	[System.Windows.Forms.AxHost.ClsidAttribute("{0dca7928-ec4f-4714-9985-e0f827330607}")]
	[System.ComponentModel.ToolboxItem(true)]
	public class AxFormView:System.Windows.Forms.AxHost
	{
		/// <summary>
		/// Null until AttachInterfaces casts GetOcx to IFormView.
		/// </summary>
		private MediumWeightVisualsLib.IFormView ocx = null;

		private AxFormViewEventMulticaster eventMulticaster = null;

		private System.Windows.Forms.AxHost.ConnectionPointCookie cookie = null;

		public AxFormView():base("0dca7928-ec4f-4714-9985-e0f827330607")
		{
		}

		[Bindable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(-519)]
		public virtual bool BorderVisible 
		{			
			get 
			{
				if (ocx == null)
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("BorderVisible", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.BorderVisible;
			}
			set 
			{
				if (ocx == null)
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("BorderVisible", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.BorderVisible = value;
			}
		}

		/// <summary>
		/// Unlike BorderVisible, it has no Bindable attribute, but it is still excluded from
		/// designer serialization.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(26)]
		public virtual int Selection 
		{			
			get 
			{
				if (ocx == null)
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Selection", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.Selection;
			}
			set 
			{
				if (ocx == null)
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Selection", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.Selection = value;
			}
		}

		/// <summary>
		/// These events all carry a cancel flag that is returned to the control after the handlers
		/// run.
		/// </summary>
		public event _IFormViewEvents_AddingCommandEventHandler AddingCommand;

		public event _IFormViewEvents_ClosingLibraryEventHandler ClosingLibrary;

		public event _IFormViewEvents_SettingPageZonesEventHandler SettingPageZones;

		public event _IFormViewEvents_ApplyingTemplateEventHandler ApplyingTemplate;

		public  virtual void Attach(object document)
		{
			if (ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Attach", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.Attach(document);
		}

		public  virtual void Detach()
		{
			if (ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Detach", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.Detach();
		}

		/// <summary>
		/// Separate from Attach. The engine object is forwarded without inspection.
		/// </summary>
		public  virtual void AttachEngine(object engine)
		{
			if (ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AttachEngine", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.AttachEngine(engine);
		}

		public  virtual void DetachEngine()
		{
			if (ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DetachEngine", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.DetachEngine();
		}

		public  virtual void GetCommandState(MediumWeightVisualsLib.FORMVIEWCOMMAND command, out bool  @checked, out bool  enabled)
		{
			if (ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetCommandState", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.GetCommandState(command, out @checked, out enabled);
		}

		public  virtual void ExecuteCommand(MediumWeightVisualsLib.FORMVIEWCOMMAND command)
		{
			if (ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ExecuteCommand", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.ExecuteCommand(command);
		}
	
		/// <summary>
		/// Called by System.Windows.Forms.AxHost when it's time to set up the event sink.  Subclasses can override 
		/// this to set up their own event handlers, but this should only be done as a last resort.  Normal 
		/// programming should add delegates to this class.
		/// </summary>
		protected override void CreateSink()
		{
			{
				// Connects to _IFormViewEvents. On any failure, cookie stays null and none of the
				// form view events fire.
				try
				{
					eventMulticaster = new AxFormViewEventMulticaster(this);
					cookie = new AxHost.ConnectionPointCookie(ocx, eventMulticaster, typeof(MediumWeightVisualsLib._IFormViewEvents));
				}
				catch (Exception)
				{
				}
			}
		}
				
		/// <summary>
		/// Called by System.Windows.Forms.AxHost when the event sink should be detached from the ActiveX control.
		/// </summary>
		protected override void DetachSink()
		{
			{
				try
				{
					// Disconnect failures, including a null cookie, are caught.
					cookie.Disconnect();
				}
				catch (Exception)
				{
				}
			}
		}
		
		/// <summary>
		/// Called by System.Windows.Forms.AxHost when it's time to set up the ActiveX control. When this method 
		/// completes, the CLR object for the ActiveX control should be instantiated and assigned to the ocx field.
		/// </summary>
		protected override void AttachInterfaces()
		{
			{
				try
				{
					// ocx stays null if the cast fails.
					ocx = (MediumWeightVisualsLib.IFormView)GetOcx();
				}
				catch (Exception)
				{
				}
			}
		}
		
		/// <summary>
		/// Raises only when a handler is attached. Otherwise the incoming cancel value returns
		/// unchanged.
		/// </summary>
		internal void RaiseOnAddingCommand(object sender, _IFormViewEvents_AddingCommandEvent e)
		{
			if (AddingCommand != null)
			{
				AddingCommand(sender, e);
			}
		}

		internal void RaiseOnClosingLibrary(object sender, _IFormViewEvents_ClosingLibraryEvent e)
		{
			if (ClosingLibrary != null)
			{
				ClosingLibrary(sender, e);
			}
		}

		internal void RaiseOnSettingPageZones(object sender, _IFormViewEvents_SettingPageZonesEvent e)
		{
			if (SettingPageZones != null)
			{
				SettingPageZones(sender, e);
			}
		}

		internal void RaiseOnApplyingTemplate(object sender, _IFormViewEvents_ApplyingTemplateEvent e)
		{
			if (ApplyingTemplate != null)
			{
				ApplyingTemplate(sender, e);
			}
		}
	}
	
	/// <summary>
	/// Carries the command and a cancel flag. Only cancel is read back after the handlers run.
	/// </summary>
	public class _IFormViewEvents_AddingCommandEvent
	{
		public MediumWeightVisualsLib.FORMVIEWCOMMAND command;
		public bool cancel;
		
		public _IFormViewEvents_AddingCommandEvent(MediumWeightVisualsLib.FORMVIEWCOMMAND command, bool cancel)
		{
			this.command = command;
			this.cancel = cancel;
		}
	}
	
	/// <summary>
	/// The id is input only; the multicaster returns just cancel.
	/// </summary>
	public class _IFormViewEvents_ClosingLibraryEvent
	{
		public int uniqueID;
		public bool cancel;
		
		public _IFormViewEvents_ClosingLibraryEvent(int uniqueID, bool cancel)
		{
			this.uniqueID = uniqueID;
			this.cancel = cancel;
		}
	}
	
	public class _IFormViewEvents_SettingPageZonesEvent
	{
		public int pageUniqueID;
		public bool cancel;
		
		public _IFormViewEvents_SettingPageZonesEvent(int pageUniqueID, bool cancel)
		{
			this.pageUniqueID = pageUniqueID;
			this.cancel = cancel;
		}
	}
	
	/// <summary>
	/// Same shape as the page-zones event: an id handlers may read and a cancel flag they may set.
	/// </summary>
	public class _IFormViewEvents_ApplyingTemplateEvent
	{
		public int pageUniqueID;
		public bool cancel;
		
		public _IFormViewEvents_ApplyingTemplateEvent(int pageUniqueID, bool cancel)
		{
			this.pageUniqueID = pageUniqueID;
			this.cancel = cancel;
		}
	}

	/// <summary>
	/// Handles the Edispatch events from an ActiveX control and re-raises them as regular CLR events using the 
	/// delegate/event system.
	/// </summary>
	[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
	public class AxFormViewEventMulticaster:MediumWeightVisualsLib._IFormViewEvents
	{
		/// <summary>
		/// Form view wrapper, passed as sender for every event.
		/// </summary>
		private AxFormView parent;

		public AxFormViewEventMulticaster(AxFormView parent)
		{
			this.parent = parent;
		}

		/// <summary>
		/// Each of these four callbacks copies e.cancel back into its ref parameter only after the
		/// parent has raised the event.
		/// </summary>
		public  virtual void AddingCommand(MediumWeightVisualsLib.FORMVIEWCOMMAND command, ref bool cancel)
		{
			_IFormViewEvents_AddingCommandEvent e = new _IFormViewEvents_AddingCommandEvent(command, cancel);
			parent.RaiseOnAddingCommand(parent, e);
			cancel = e.cancel;
		}

		public  virtual void ClosingLibrary(int uniqueID, ref bool cancel)
		{
			_IFormViewEvents_ClosingLibraryEvent e = new _IFormViewEvents_ClosingLibraryEvent(uniqueID, cancel);
			parent.RaiseOnClosingLibrary(parent, e);
			cancel = e.cancel;
		}

		public  virtual void SettingPageZones(int pageUniqueID, ref bool cancel)
		{
			_IFormViewEvents_SettingPageZonesEvent e = new _IFormViewEvents_SettingPageZonesEvent(pageUniqueID, cancel);
			parent.RaiseOnSettingPageZones(parent, e);
			cancel = e.cancel;
		}

		/// <summary>
		/// Example: if no handler is attached and the control passes cancel true, the control gets
		/// true back unchanged.
		/// </summary>
		public  virtual void ApplyingTemplate(int pageUniqueID, ref bool cancel)
		{
			_IFormViewEvents_ApplyingTemplateEvent e = new _IFormViewEvents_ApplyingTemplateEvent(pageUniqueID, cancel);
			parent.RaiseOnApplyingTemplate(parent, e);
			cancel = e.cancel;
		}
	}
}
