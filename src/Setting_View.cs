/*
 * Lets Windows Forms host three ActiveX controls, and turns the COM events that these and a
 * setting view raise into .NET events. For each hosted control, AxHost calls AttachInterfaces,
 * which stores the COM object cast to its interface in ocx; CreateSink then registers an event
 * multicaster as that object's connection-point sink, and DetachSink disconnects it. When the COM
 * object fires an event, the multicaster packs the arguments into a mutable event object and
 * passes it to the parent's internal RaiseOn method, which invokes any subscribed handlers. Fields
 * that COM passed by reference are then copied back, so handlers can change names, text or cancel
 * flags. Every property and method forwards to ocx and throws InvalidActiveXStateException while
 * ocx is null.
 */
using System;

namespace AxMediumWeightVisualsLib
{
    /// <summary>
    /// Carries the arguments of the setting view's InputError event to .NET handlers; it has no
    /// cancel or ref fields, so handlers can read it but nothing they change reaches the control.
    /// </summary>
    public class _ISettingViewEvents_InputErrorEvent
    {
        public object node;
        public string nodeName;
        /// <summary>
        /// The input that was rejected for the node named nodeName.
        /// </summary>
        public string failedInput;

        /// <summary>
        /// Stores the three values as given, with no checks, so null strings from COM pass straight
        /// through to handlers.
        /// </summary>
        public _ISettingViewEvents_InputErrorEvent(object node, string nodeName, string failedInput)
        {
            this.node = node;
            this.nodeName = nodeName;
            this.failedInput = failedInput;
        }
    }

    /// <summary>
    /// COM event sink for the setting view: ClassInterface None means COM reaches this object only
    /// through _ISettingViewEvents, and each callback is turned into a call on the parent wrapper's
    /// RaiseOn method for that event.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class AxSettingViewEventMulticaster : MediumWeightVisualsLib._ISettingViewEvents
    {
        /// <summary>
        /// The wrapper whose .NET events are raised; it is also passed as the sender, so handlers
        /// receive the wrapper and not the COM object.
        /// </summary>
        private AxSettingView parent;

        /// <summary>
        /// The parent is fixed for the life of the sink, and every callback raises its events
        /// through it.
        /// </summary>
        public AxSettingViewEventMulticaster(AxSettingView parent)
        {
            this.parent = parent;
        }

        /// <summary>
        /// Called by the control before it adds a node; displayName and cancel are in-out, so
        /// handlers can rename the node or veto the add.
        /// </summary>
        public virtual void AddNode(object node, string nodeName, ref string displayName, ref bool cancel)
        {
            // Both ref values are copied into the event object, so handlers start from the
            // control's current values rather than defaults.
            _ISettingViewEvents_AddNodeEvent _e = new _ISettingViewEvents_AddNodeEvent(node, nodeName, displayName, cancel);
            parent.RaiseOnAddNode(parent, _e);
            // Copies back whatever the handlers left. For example, if the control sends
            // displayName "Node1" and cancel false, and one handler sets displayName to "Speed",
            // the control receives "Speed" and false. With no handlers, both values go back
            // unchanged.
            displayName = _e.displayName;
            cancel = _e.cancel;
        }
        /// <summary>
        /// values and valueNames both travel back to the control, so a handler can replace either
        /// array.
        /// </summary>
        public virtual void TranslateValues(object node, string nodeName, ref object values, ref object valueNames)
        {
            // The values and valueNames arrays are passed to handlers as the same objects, not
            // copied.
            _ISettingViewEvents_TranslateValuesEvent _e = new _ISettingViewEvents_TranslateValuesEvent(node, nodeName, values, valueNames);
            parent.RaiseOnTranslateValues(parent, _e);
            // If no handler is attached, the values passed in are returned unchanged.
            values = _e.values;
            valueNames = _e.valueNames;
        }
        /// <summary>
        /// One-way notification: nothing is passed by reference, so the control gets no answer from
        /// handlers.
        /// </summary>
        public virtual void InputError(object node, string nodeName, string failedInput)
        {
            _ISettingViewEvents_InputErrorEvent _e = new _ISettingViewEvents_InputErrorEvent(node, nodeName, failedInput);
            // With no subscriber, RaiseOnInputError does nothing and the error is dropped silently
            // on the .NET side.
            parent.RaiseOnInputError(parent, _e);
        }
    }


    /// <summary>
    /// Windows Forms host for the converter view ActiveX control. The string given to the base
    /// constructor is the CLSID that AxHost uses to create the COM object, and it matches the
    /// ClsidAttribute value. The control's properties, methods and its Modified and ResetApplied
    /// events are exposed as .NET members.
    /// </summary>
    [System.Windows.Forms.AxHost.ClsidAttribute("{53a33a76-d9de-41e4-bf50-aab630166067}")]
    [System.ComponentModel.DesignTimeVisible(true)]
    [System.ComponentModel.ToolboxItem(true)]
    public class AxConverterView : System.Windows.Forms.AxHost
    {
        /// <summary>
        /// The COM object cast to IConverterView. It stays null until AttachInterfaces succeeds,
        /// and every member checks it before forwarding.
        /// </summary>
        private MediumWeightVisualsLib.IConverterView ocx;
        
        /// <summary>
        /// Sink object registered with the control; it calls back into RaiseOnModified and
        /// RaiseOnResetApplied.
        /// </summary>
        private AxConverterViewEventMulticaster eventMulticaster;
        
        /// <summary>
        /// Connection to the control's _IConverterViewEvents connection point. It is assigned only
        /// if CreateSink gets through without an exception, and DetachSink uses it to unregister.
        /// </summary>
        private System.Windows.Forms.AxHost.ConnectionPointCookie cookie;
        
        /// <summary>
        /// Passes the CLSID to AxHost, which creates the control; ocx is not available until
        /// AttachInterfaces runs.
        /// </summary>
        public AxConverterView() : 
                base("53a33a76-d9de-41e4-bf50-aab630166067")
        {
        }

        /// <summary>
        /// Raised with a fresh EventArgs each time the control fires Modified; it carries no data,
        /// so a handler must query the wrapper, for example Dirty, to learn the state.
        /// </summary>
        public event System.EventHandler Modified;
        
        public event System.EventHandler ResetApplied;
        
        /// <summary>
        /// BorderVisible is hidden from designer serialization, so a value set in the designer is
        /// not written to form code. It is marked bindable and reads and writes straight through to
        /// the control.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispIdAttribute(-519)]
        [System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
        public virtual bool BorderVisible
        {
            get
            {
                // Same guard as in every member of this class: before the COM object is attached,
                // or if the cast in AttachInterfaces failed, access throws
                // InvalidActiveXStateException instead of a NullReferenceException.
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("BorderVisible", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.BorderVisible;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("BorderVisible", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.BorderVisible = value;
            }
        }
        
        /// <summary>
        /// Dirty is Browsable false as well as unserialized, so it appears only at run time.
        /// Setting it writes straight to the control; the wrapper keeps no copy.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispIdAttribute(22)]
        public virtual bool Dirty
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Dirty", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Dirty;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Dirty", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Dirty = value;
            }
        }
        
        /// <summary>
        /// Forwards IncludeStandardProperties to the control with the same null guard; the wrapper
        /// adds no logic of its own.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispIdAttribute(27)]
        [System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
        public virtual bool IncludeStandardProperties
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IncludeStandardProperties", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.IncludeStandardProperties;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IncludeStandardProperties", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.IncludeStandardProperties = value;
            }
        }
        
        /// <summary>
        /// Hands a converter object to the control. It is typed as object and passed on unchanged,
        /// so any type check happens inside the control.
        /// </summary>
        public virtual void Attach(object converter)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Attach", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Attach(converter);
        }
        
        /// <summary>
        /// Forwards Detach to the control; the wrapper tracks no attached state, so calling it with
        /// nothing attached is left to the control's own handling.
        /// </summary>
        public virtual void Detach()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Detach", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Detach();
        }
        
        /// <summary>
        /// Forwards Reset; the control's ResetApplied notification reaches handlers through the
        /// multicaster, not through this method's return.
        /// </summary>
        public virtual void Reset()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Reset", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Reset();
        }
        
        /// <summary>
        /// Forwards Renew with no arguments and no result.
        /// </summary>
        public virtual void Renew()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Renew", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Renew();
        }
        
        /// <summary>
        /// Asks the control whether a command is checked and enabled; both out values come straight
        /// from the control. A caller can use them to set a menu item's state before calling
        /// ExecuteCommand with the same command.
        /// </summary>
        public virtual void GetCommandState(MediumWeightVisualsLib.CONVERTERVIEWCOMMAND command, out bool @checked, out bool enabled)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetCommandState", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.GetCommandState(command, out @checked, out enabled);
        }
        
        /// <summary>
        /// Runs a converter view command in the control. The wrapper does not check GetCommandState
        /// first, so a disabled command is passed on as it is.
        /// </summary>
        public virtual void ExecuteCommand(MediumWeightVisualsLib.CONVERTERVIEWCOMMAND command)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ExecuteCommand", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ExecuteCommand(command);
        }

        /// <summary>
        /// Connects the event sink. It relies on ocx set by AttachInterfaces, and any exception is
        /// swallowed, so a failed connection leaves the control working but with no .NET events
        /// raised.
        /// </summary>
        protected override void CreateSink()
        {
            try
            {
                // The multicaster is created before the cookie, so it exists even if connecting to
                // the connection point then throws.
                this.eventMulticaster = new AxConverterViewEventMulticaster(this);
                // Registers the multicaster for _IConverterViewEvents on the control; from here
                // on, control events arrive as calls on the multicaster.
                this.cookie = new System.Windows.Forms.AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(MediumWeightVisualsLib._IConverterViewEvents));
            }
            catch (System.Exception)
            {
            }
        }
        
        /// <summary>
        /// Unregisters the sink. If CreateSink never set cookie, the call below throws and the
        /// empty catch absorbs it, so detaching never propagates an error.
        /// </summary>
        protected override void DetachSink()
        {
            try
            {
                // After Disconnect the control no longer calls the multicaster, so Modified and
                // ResetApplied stop firing.
                this.cookie.Disconnect();
            }
            catch (System.Exception)
            {
            }
        }
        
        /// <summary>
        /// Called by AxHost once the COM object exists. A failed cast is swallowed and leaves ocx
        /// null, which makes every member of this class throw InvalidActiveXStateException.
        /// </summary>
        protected override void AttachInterfaces()
        {
            try
            {
                // GetOcx returns the underlying COM object; the cast fails if it does not
                // implement IConverterView.
                this.ocx = ((MediumWeightVisualsLib.IConverterView)(this.GetOcx()));
            }
            catch (System.Exception)
            {
            }
        }
        
        /// <summary>
        /// Invoked by the multicaster; if no handler is subscribed, the notification is dropped.
        /// </summary>
        internal void RaiseOnModified(object sender, System.EventArgs e)
        {
            if ((this.Modified != null))
            {
                this.Modified(sender, e);
            }
        }
        
        internal void RaiseOnResetApplied(object sender, System.EventArgs e)
        {
            if ((this.ResetApplied != null))
            {
                this.ResetApplied(sender, e);
            }
        }
    }

    /// <summary>
    /// COM sink for the converter view. Both callbacks take no arguments, so each creates an empty
    /// EventArgs and raises the matching wrapper event with the wrapper as sender.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class AxConverterViewEventMulticaster : MediumWeightVisualsLib._IConverterViewEvents
    {
        /// <summary>
        /// The wrapper that owns this sink and raises its events.
        /// </summary>
        private AxConverterView parent;

        public AxConverterViewEventMulticaster(AxConverterView parent)
        {
            this.parent = parent;
        }

        /// <summary>
        /// Nothing flows back to the control from this call.
        /// </summary>
        public virtual void Modified()
        {
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnModified(this.parent, e);
        }

        public virtual void ResetApplied()
        {
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnResetApplied(this.parent, e);
        }
    }

    /// <summary>
    /// Windows Forms host for the converters list ActiveX control. It follows the same create,
    /// attach and sink pattern as AxConverterView, but has five events, four of which let handlers
    /// send values back to the control.
    /// </summary>
    [System.Windows.Forms.AxHost.ClsidAttribute("{bb962f5e-1d2c-4a99-a5d8-7e627abef80a}")]
    [System.ComponentModel.DesignTimeVisible(true)]
    [System.ComponentModel.ToolboxItem(true)]
    public class AxConvertersView : System.Windows.Forms.AxHost
    {
        /// <summary>
        /// IConvertersView interface of the hosted object; null until AttachInterfaces succeeds,
        /// and checked by every member.
        /// </summary>
        private MediumWeightVisualsLib.IConvertersView ocx;
        
        private AxConvertersViewEventMulticaster eventMulticaster;
        
        private System.Windows.Forms.AxHost.ConnectionPointCookie cookie;
        
        public AxConvertersView() : 
                base("bb962f5e-1d2c-4a99-a5d8-7e627abef80a")
        {
        }
        
        /// <summary>
        /// Handler signatures are the _IConvertersViewEvents delegate types; each handler receives
        /// the wrapper as sender and one mutable event object.
        /// </summary>
        public event _IConvertersViewEvents_AddConverterEventHandler AddConverter;
        
        public event _IConvertersViewEvents_SelectConverterEventHandler SelectConverter;
        
        public event _IConvertersViewEvents_CloneConverterEventHandler CloneConverter;
        
        public event _IConvertersViewEvents_RemoveConverterEventHandler RemoveConverter;
        
        public event _IConvertersViewEvents_EditConverterEventHandler EditConverter;
        
        /// <summary>
        /// Hidden from designer serialization; reads and writes go straight to the control.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispIdAttribute(-519)]
        [System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
        public virtual bool BorderVisible
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("BorderVisible", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.BorderVisible;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("BorderVisible", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.BorderVisible = value;
            }
        }
        
        /// <summary>
        /// Selected is a string and its setter passes the value to the control unchanged, so the
        /// control decides what an unknown or empty name does.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispIdAttribute(23)]
        public virtual string Selected
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Selected", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Selected;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Selected", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Selected = value;
            }
        }
        
        /// <summary>
        /// Read-only: there is no setter, so selection is changed through Selected, and this
        /// returns whatever object the control reports.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispIdAttribute(24)]
        public virtual object SelectedConverter
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SelectedConverter", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.SelectedConverter;
            }
        }
        
        /// <summary>
        /// Attaches a converters collection; like the other Attach methods it accepts any object
        /// and leaves validation to the control.
        /// </summary>
        public virtual void Attach(object converters)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Attach", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Attach(converters);
        }
        
        public virtual void Detach()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Detach", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Detach();
        }
        
       /// <summary>
       /// Fills checked and enabled for a converters view command from the control, with the same
       /// guard as the other members.
       /// </summary>
       public virtual void GetCommandState(MediumWeightVisualsLib.CONVERTERSVIEWCOMMAND command, out bool @checked, out bool enabled)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetCommandState", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.GetCommandState(command, out @checked, out enabled);
        }
        
        public virtual void ExecuteCommand(MediumWeightVisualsLib.CONVERTERSVIEWCOMMAND command)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ExecuteCommand", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ExecuteCommand(command);
        }
        
        /// <summary>
        /// Connects the converters view sink. Exceptions are swallowed, so a failure here is seen
        /// only as events that never fire.
        /// </summary>
        protected override void CreateSink()
        {
            try
            {
                this.eventMulticaster = new AxConvertersViewEventMulticaster(this);
                this.cookie = new System.Windows.Forms.AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(MediumWeightVisualsLib._IConvertersViewEvents));
            }
            catch (System.Exception)
            {
            }
        }
        
        /// <summary>
        /// Disconnects the sink; a null cookie or a failed Disconnect is absorbed by the catch.
        /// </summary>
        protected override void DetachSink()
        {
            try
            {
                this.cookie.Disconnect();
            }
            catch (System.Exception)
            {
            }
        }
      
        /// <summary>
        /// Stores the IConvertersView interface; a failed cast leaves ocx null and every member
        /// throws InvalidActiveXStateException.
        /// </summary>
        protected override void AttachInterfaces()
        {
            try
            {
                this.ocx = ((MediumWeightVisualsLib.IConvertersView)(this.GetOcx()));
            }
            catch (System.Exception)
            {
            }
        }
        
        /// <summary>
        /// All handlers share one event object, so a handler sees changes that earlier handlers
        /// made, and the multicaster copies back whatever is left after the last one.
        /// </summary>
        internal void RaiseOnAddConverter(object sender, _IConvertersViewEvents_AddConverterEvent e)
        {
            if ((this.AddConverter != null))
            {
                this.AddConverter(sender, e);
            }
        }
        
        internal void RaiseOnSelectConverter(object sender, _IConvertersViewEvents_SelectConverterEvent e)
        {
            if ((this.SelectConverter != null))
            {
                this.SelectConverter(sender, e);
            }
        }
        
        internal void RaiseOnCloneConverter(object sender, _IConvertersViewEvents_CloneConverterEvent e)
        {
            if ((this.CloneConverter != null))
            {
                this.CloneConverter(sender, e);
            }
        }
        
        internal void RaiseOnRemoveConverter(object sender, _IConvertersViewEvents_RemoveConverterEvent e)
        {
            if ((this.RemoveConverter != null))
            {
                this.RemoveConverter(sender, e);
            }
        }
        
        internal void RaiseOnEditConverter(object sender, _IConvertersViewEvents_EditConverterEvent e)
        {
            if ((this.EditConverter != null))
            {
                this.EditConverter(sender, e);
            }
        }
    }

    /// <summary>
    /// Arguments of the AddConverter event. displayName and cancel are read back by the multicaster
    /// after the handlers run; converter and converterName are only inputs.
    /// </summary>
    public class _IConvertersViewEvents_AddConverterEvent
    {
        public object converter;
        public string converterName;
        public string displayName;
        /// <summary>
        /// Starts as the control's value; setting it to true in a handler is sent back as the veto.
        /// </summary>
        public bool cancel;

        public _IConvertersViewEvents_AddConverterEvent(object converter, string converterName, string displayName, bool cancel)
        {
            this.converter = converter;
            this.converterName = converterName;
            this.displayName = displayName;
            this.cancel = cancel;
        }
    }

    /// <summary>
    /// Arguments of SelectConverter; there are no fields to send back, so the event only reports
    /// the selection.
    /// </summary>
    public class _IConvertersViewEvents_SelectConverterEvent
    {
        public object converter;
        public string converterName;

        public _IConvertersViewEvents_SelectConverterEvent(object converter, string converterName)
        {
            this.converter = converter;
            this.converterName = converterName;
        }
    }

    /// <summary>
    /// Arguments of CloneConverter; only cancel is copied back to the control.
    /// </summary>
    public class _IConvertersViewEvents_CloneConverterEvent
    {
        public object converter;
        public string converterName;
        public bool cancel;

        public _IConvertersViewEvents_CloneConverterEvent(object converter, string converterName, bool cancel)
        {
            this.converter = converter;
            this.converterName = converterName;
            this.cancel = cancel;
        }
    }

    /// <summary>
    /// Arguments of RemoveConverter; a handler that sets cancel to true tells the control not to
    /// remove the converter.
    /// </summary>
    public class _IConvertersViewEvents_RemoveConverterEvent
    {
        public object converter;
        public string converterName;
        public bool cancel;

        public _IConvertersViewEvents_RemoveConverterEvent(object converter, string converterName, bool cancel)
        {
            this.converter = converter;
            this.converterName = converterName;
            this.cancel = cancel;
        }
    }

    /// <summary>
    /// Arguments of EditConverter; only cancel flows back.
    /// </summary>
    public class _IConvertersViewEvents_EditConverterEvent
    {
        public object converter;
        public string converterName;
        public bool cancel;

        public _IConvertersViewEvents_EditConverterEvent(object converter, string converterName, bool cancel)
        {
            this.converter = converter;
            this.converterName = converterName;
            this.cancel = cancel;
        }
    }

    /// <summary>
    /// COM sink for the converters view. Each callback wraps its arguments in an event object,
    /// raises the wrapper event, and then copies back the values COM passed by reference.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class AxConvertersViewEventMulticaster : MediumWeightVisualsLib._IConvertersViewEvents
    {
        private AxConvertersView parent;

        public AxConvertersViewEventMulticaster(AxConvertersView parent)
        {
            this.parent = parent;
        }

        /// <summary>
        /// Before a converter is added, handlers may change its display name or cancel the add.
        /// </summary>
        public virtual void AddConverter(object converter, string converterName, ref string displayName, ref bool cancel)
        {
            _IConvertersViewEvents_AddConverterEvent _e = new _IConvertersViewEvents_AddConverterEvent(converter, converterName, displayName, cancel);
            this.parent.RaiseOnAddConverter(this.parent, _e);
            // Read back after all handlers have run. If the control sends cancel false and one
            // handler sets it to true while another leaves it alone, the control receives true.
            displayName = _e.displayName;
            cancel = _e.cancel;
        }

        /// <summary>
        /// One-way notification with no ref parameters, so nothing is copied back.
        /// </summary>
        public virtual void SelectConverter(object converter, string converterName)
        {
            _IConvertersViewEvents_SelectConverterEvent _e = new _IConvertersViewEvents_SelectConverterEvent(converter, converterName);
            this.parent.RaiseOnSelectConverter(this.parent, _e);
        }

        /// <summary>
        /// Only cancel is in-out; any change a handler makes to converter or converterName stays on
        /// the .NET side.
        /// </summary>
        public virtual void CloneConverter(object converter, string converterName, ref bool cancel)
        {
            _IConvertersViewEvents_CloneConverterEvent _e = new _IConvertersViewEvents_CloneConverterEvent(converter, converterName, cancel);
            this.parent.RaiseOnCloneConverter(this.parent, _e);
            cancel = _e.cancel;
        }

        /// <summary>
        /// Same pattern as CloneConverter: the control receives the cancel flag left by the
        /// handlers.
        /// </summary>
        public virtual void RemoveConverter(object converter, string converterName, ref bool cancel)
        {
            _IConvertersViewEvents_RemoveConverterEvent _e = new _IConvertersViewEvents_RemoveConverterEvent(converter, converterName, cancel);
            this.parent.RaiseOnRemoveConverter(this.parent, _e);
            cancel = _e.cancel;
        }

        /// <summary>
        /// The control passes its current cancel value in and reads it back after the handlers run.
        /// </summary>
        public virtual void EditConverter(object converter, string converterName, ref bool cancel)
        {
            _IConvertersViewEvents_EditConverterEvent _e = new _IConvertersViewEvents_EditConverterEvent(converter, converterName, cancel);
            this.parent.RaiseOnEditConverter(this.parent, _e);
            cancel = _e.cancel;
        }
    }

    /// <summary>
    /// Windows Forms host for the info view ActiveX control. It exposes display options as
    /// properties and severity and message text events, and uses the same attach and sink pattern
    /// as the other hosts.
    /// </summary>
    [System.Windows.Forms.AxHost.ClsidAttribute("{8c74d197-938c-4e72-bc53-5fdf8acbf190}")]
    [System.ComponentModel.DesignTimeVisible(true)]
    [System.ComponentModel.ToolboxItem(true)]
    public class AxWFInfoView : System.Windows.Forms.AxHost
    {
        /// <summary>
        /// IWFInfoView interface of the hosted object; null until AttachInterfaces succeeds.
        /// </summary>
        private MediumWeightVisualsLib.IWFInfoView ocx;
        
        private AxWFInfoViewEventMulticaster eventMulticaster;
        
        private System.Windows.Forms.AxHost.ConnectionPointCookie cookie;
        
        public AxWFInfoView() : 
                base("8c74d197-938c-4e72-bc53-5fdf8acbf190")
        {
        }
        
        /// <summary>
        /// Notification only: the control gets nothing back from SetSeverity handlers.
        /// </summary>
        public event _IWFInfoViewEvents_SetSeverityEventHandler SetSeverity;
        
        /// <summary>
        /// Handlers can replace the text that the control gets back for a given code.
        /// </summary>
        public event _IWFInfoViewEvents_DisplayStringEventHandler DisplayString;
        
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispIdAttribute(-519)]
        [System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
        public virtual bool BorderVisible
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("BorderVisible", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.BorderVisible;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("BorderVisible", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.BorderVisible = value;
            }
        }
        
        /// <summary>
        /// Run-time only and not serialized; the column order enum is passed to and from the
        /// control unchanged.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispIdAttribute(22)]
        public virtual MediumWeightVisualsLib.WFINFOVIEWCOLUMNORDER Columns
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Columns", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Columns;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Columns", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Columns = value;
            }
        }
        
        /// <summary>
        /// Errors, Warnings and Info are separate flags forwarded to the control; the wrapper does
        /// not relate them to each other or to Severity.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispIdAttribute(23)]
        [System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
        public virtual bool Errors
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Errors", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Errors;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Errors", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Errors = value;
            }
        }
        
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispIdAttribute(24)]
        [System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
        public virtual bool Warnings
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Warnings", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Warnings;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Warnings", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Warnings = value;
            }
        }
        
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispIdAttribute(25)]
        [System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
        public virtual bool Info
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Info", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Info;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Info", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Info = value;
            }
        }
        
        /// <summary>
        /// Forwards Buttons to the control with the same guard as the other properties.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispIdAttribute(26)]
        [System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
        public virtual bool Buttons
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Buttons", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Buttons;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Buttons", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Buttons = value;
            }
        }
        
        /// <summary>
        /// Forwards Progress to the control; the wrapper stores nothing.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispIdAttribute(29)]
        [System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
        public virtual bool Progress
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Progress", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Progress;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Progress", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Progress = value;
            }
        }
        
        /// <summary>
        /// Read-only and not browsable; it returns the control's current severity. SetSeverity
        /// events report the same enum type.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispIdAttribute(30)]
        public virtual MediumWeightVisualsLib.WFINFOVIEWSEVERITY Severity
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Severity", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Severity;
            }
        }
        
        /// <summary>
        /// Attaches a document object to the info view; it is passed through as object.
        /// </summary>
        public virtual void Attach(object document)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Attach", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Attach(document);
        }
        
        public virtual void Detach()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Detach", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Detach();
        }
        
        /// <summary>
        /// Reports checked and enabled for an info view command, as returned by the control.
        /// </summary>
        public virtual void GetCommandState(MediumWeightVisualsLib.WFINFOVIEWCOMMAND command, out bool @checked, out bool enabled)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetCommandState", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.GetCommandState(command, out @checked, out enabled);
        }
        
        public virtual void ExecuteCommand(MediumWeightVisualsLib.WFINFOVIEWCOMMAND command)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ExecuteCommand", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ExecuteCommand(command);
        }
        
        /// <summary>
        /// Connects the info view sink for _IWFInfoViewEvents; any failure is swallowed and leaves
        /// the events unraised.
        /// </summary>
        protected override void CreateSink()
        {
            try
            {
                this.eventMulticaster = new AxWFInfoViewEventMulticaster(this);
                this.cookie = new System.Windows.Forms.AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(MediumWeightVisualsLib._IWFInfoViewEvents));
            }
            catch (System.Exception)
            {
            }
        }
        
        protected override void DetachSink()
        {
            try
            {
                this.cookie.Disconnect();
            }
            catch (System.Exception)
            {
            }
        }
        
        /// <summary>
        /// A failed cast leaves ocx null, and every member then throws
        /// InvalidActiveXStateException.
        /// </summary>
        protected override void AttachInterfaces()
        {
            try
            {
                this.ocx = ((MediumWeightVisualsLib.IWFInfoView)(this.GetOcx()));
            }
            catch (System.Exception)
            {
            }
        }
        
        /// <summary>
        /// Without a subscriber, severity changes from the control are dropped on the .NET side.
        /// </summary>
        internal void RaiseOnSetSeverity(object sender, _IWFInfoViewEvents_SetSeverityEvent e)
        {
            if ((this.SetSeverity != null))
            {
                this.SetSeverity(sender, e);
            }
        }
        
        internal void RaiseOnDisplayString(object sender, _IWFInfoViewEvents_DisplayStringEvent e)
        {
            if ((this.DisplayString != null))
            {
                this.DisplayString(sender, e);
            }
        }
    }

    /// <summary>
    /// Carries the new severity to handlers; it is not read back.
    /// </summary>
    public class _IWFInfoViewEvents_SetSeverityEvent
    {
        public MediumWeightVisualsLib.WFINFOVIEWSEVERITY severity;

        public _IWFInfoViewEvents_SetSeverityEvent(MediumWeightVisualsLib.WFINFOVIEWSEVERITY severity)
        {
            this.severity = severity;
        }
    }

    /// <summary>
    /// code is only an input, and the multicaster reads text back after the handlers run.
    /// </summary>
    public class _IWFInfoViewEvents_DisplayStringEvent
    {
        public int code;
        public string text;

        public _IWFInfoViewEvents_DisplayStringEvent(int code, string text)
        {
            this.code = code;
            this.text = text;
        }
    }

    /// <summary>
    /// COM sink for the info view; it raises SetSeverity and DisplayString on the wrapper.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class AxWFInfoViewEventMulticaster : MediumWeightVisualsLib._IWFInfoViewEvents
    {
        private AxWFInfoView parent;

        public AxWFInfoViewEventMulticaster(AxWFInfoView parent)
        {
            this.parent = parent;
        }

        /// <summary>
        /// One-way: severity is wrapped and raised, and nothing is returned to the control.
        /// </summary>
        public virtual void SetSeverity(MediumWeightVisualsLib.WFINFOVIEWSEVERITY severity)
        {
            _IWFInfoViewEvents_SetSeverityEvent _e = new _IWFInfoViewEvents_SetSeverityEvent(severity);
            this.parent.RaiseOnSetSeverity(this.parent, _e);
        }
        /// <summary>
        /// text is in-out; the control's string for this code is offered to handlers, which may
        /// replace it.
        /// </summary>
        public virtual void DisplayString(int code, ref string text)
        {
            _IWFInfoViewEvents_DisplayStringEvent _e = new _IWFInfoViewEvents_DisplayStringEvent(code, text);
            this.parent.RaiseOnDisplayString(this.parent, _e);
            // With no handler the control gets its own text back. If a handler sets text to "Done"
            // for code 3, the control receives "Done".
            text = _e.text;
        }
    }
}
