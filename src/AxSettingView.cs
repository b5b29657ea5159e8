/*
 * Hosts an ActiveX setting view inside Windows Forms and exposes its ISettingView interface as
 * .NET properties, methods and events, in the same pattern as the document view wrapper. AxHost
 * creates the control from the class id passed to the constructor and then calls AttachInterfaces,
 * which stores the interface in ocx; until then every property and method throws
 * InvalidActiveXStateException. CreateSink connects an AxSettingViewEventMulticaster to
 * _ISettingViewEvents, and the internal RaiseOn methods forward notifications to the AddNode,
 * TranslateValues and InputError events. The event-argument classes carry the setting node and its
 * name as public, writable fields.
 */
#pragma warning disable 1591

namespace AxMediumWeightVisualsLib
{
    using System;
    using System.Runtime.InteropServices;
    using System.ComponentModel;
    using System.Windows.Forms;

    [AxHost.ClsidAttribute("{a090a7c5-d0a6-4417-b433-cb7dfb961a01}")]
    [DesignTimeVisible(true)]
    [ToolboxItem(true)]
    public class AxSettingView : AxHost
    {
        /// <summary>
        /// Setting-view interface of the hosted control; null until AttachInterfaces succeeds, and
        /// checked by every property and method before use.
        /// </summary>
        private MediumWeightVisualsLib.ISettingView ocx;
        private AxSettingViewEventMulticaster eventMulticaster;
        private AxHost.ConnectionPointCookie cookie;

        /// <summary>
        /// Must name the same class id as the ClsidAttribute on this type, because AxHost creates
        /// the control from this string.
        /// </summary>
        public AxSettingView() : base("a090a7c5-d0a6-4417-b433-cb7dfb961a01")
        {
        }

        #region Properties

        /// <summary>
        ///  BorderVisible property specifies whether a 3-D sunken edge is displayed around the window; default is true
        /// </summary>
        [DispId(-519),
         Bindable(BindableSupport.Yes), 
         DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool BorderVisible
        {
            get 
            {
                // Guard against use before AttachInterfaces has stored the interface; the
                // exception names the property and the kind of access.
                if( ocx == null )
                {
                    throw new AxHost.InvalidActiveXStateException("BorderVisible", ActiveXInvokeKind.PropertyGet);
                }
                return ocx.BorderVisible;
            }
            set 
            {
                if( ocx == null )
                {
                    throw new AxHost.InvalidActiveXStateException("BorderVisible", ActiveXInvokeKind.PropertySet);
                }
                ocx.BorderVisible = value;
            }
        }

        /// <summary>
        ///  Whether numerical values are shown as decimal or hexadecimal
        /// </summary>
        [DispId(24),
         Bindable(BindableSupport.Yes), 
         DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool Hexadecimal
        {
            get 
            {
                if( ocx == null )
                {
                    throw new AxHost.InvalidActiveXStateException("Hexadecimal", ActiveXInvokeKind.PropertyGet);
                }
                // Read from the control on every access; the wrapper keeps no copy, so the value
                // always reflects the control's current state.
                return ocx.Hexadecimal;
            }
            set 
            {
                if( ocx == null )
                {
                    throw new AxHost.InvalidActiveXStateException("Hexadecimal", ActiveXInvokeKind.PropertySet);
                }
                ocx.Hexadecimal = value;
            }
        }

        /// <summary>
        ///  Setting should be displayed even if its visible flag is false
        /// </summary>
        [DispId(25),
         Bindable(BindableSupport.Yes), 
         DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), 
         Browsable(false)]
        public virtual bool ShowHiddens
        {
            get 
            {
                if( ocx == null )
                {
                    throw new AxHost.InvalidActiveXStateException("ShowHiddens", ActiveXInvokeKind.PropertyGet);
                }
                // Browsable(false) keeps this out of the property grid, while Bindable still
                // allows data binding to it from code.
                return ocx.ShowHiddens;
            }
            set 
            {
                if( ocx == null )
                {
                    throw new AxHost.InvalidActiveXStateException("ShowHiddens", ActiveXInvokeKind.PropertySet);
                }
                ocx.ShowHiddens = value;
            }
        }

        /// <summary>
        ///  Resolve requests to show hidden setting.
        /// </summary>
        [DispId(26),
         Bindable(BindableSupport.Yes), 
         DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), 
         Browsable(false)]
        public virtual bool UserShowHiddens
        {
            get 
            {
                if( ocx == null )
                {
                    throw new AxHost.InvalidActiveXStateException("UserShowHiddens", ActiveXInvokeKind.PropertyGet);
                }
                return ocx.UserShowHiddens;
            }
            set 
            {
                if( ocx == null )
                {
                    throw new AxHost.InvalidActiveXStateException("UserShowHiddens", ActiveXInvokeKind.PropertySet);
                }
                ocx.UserShowHiddens = value;
            }
        }

        /// <summary>
        ///  Display all setting included under this node
        /// </summary>
        [DispId(27),
         Bindable(BindableSupport.Yes), 
         DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string Root
        {
            get 
            {
                if( ocx == null )
                {
                    throw new AxHost.InvalidActiveXStateException("Root", ActiveXInvokeKind.PropertyGet);
                }
                // The node name is passed through unchanged; the wrapper does no validation, so an
                // unknown name is handled entirely by the control.
                return ocx.Root;
            }
            set 
            {
                if( ocx == null )
                {
                    throw new AxHost.InvalidActiveXStateException("Root", ActiveXInvokeKind.PropertySet);
                }
                ocx.Root = value;
            }
        }

        /// <summary>
        ///  Show numeric values for enums.
        /// </summary>
        [DispId(28),
         Bindable(BindableSupport.Yes), 
         DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), 
         Browsable(false)]
        public virtual bool ShowNumericEnums
        {
            get 
            {
                if( ocx == null )
                {
                    throw new AxHost.InvalidActiveXStateException("ShowNumericEnums", ActiveXInvokeKind.PropertyGet);
                }
                return ocx.ShowNumericEnums;
            }
            set 
            {
                if( ocx == null )
                {
                    throw new AxHost.InvalidActiveXStateException("ShowNumericEnums", ActiveXInvokeKind.PropertySet);
                }
                ocx.ShowNumericEnums = value;
            }
        }

        #endregion

        #region Events

        /// <summary>
        ///  Provides a hook to customize values.
        /// </summary>
        public event _ISettingViewEvents_AddNodeEventHandler AddNode;

        /// <summary>
        ///  Provides a hook to translate setting values.
        /// </summary>
        public event _ISettingViewEvents_TranslateValuesEventHandler TranslateValues;

        /// <summary>
        /// Occurs when user input to setting value is wrong 
        /// </summary>
        public event _ISettingViewEvents_InputErrorEventHandler InputError;

        #endregion

        #region Methods

        /// <summary>
        ///  Attaches the setting view to a specific setting manager.
        /// </summary>
        /// <param name="settingManager">setting manager to attach</param>
        public virtual void Attach(object settingManager)
        {
            if( ocx == null )
            {
                throw new AxHost.InvalidActiveXStateException("Attach", ActiveXInvokeKind.MethodInvoke);
            }
            // Attach takes an untyped object, so the compiler cannot check that a setting manager
            // is passed; a mismatch surfaces only from the COM call.
            ocx.Attach(settingManager);

        }

        public virtual void Detach()
        {
            if( ocx == null )
            {
                throw new AxHost.InvalidActiveXStateException("Detach", ActiveXInvokeKind.MethodInvoke);
            }
            ocx.Detach();

        }
        
        /// <param name="command">command to get state of</param>
        /// <param name="checked">TRUE if command is checked</param>
        /// <param name="enabled">TRUE if command is enabled</param>
        public virtual void GetCommandState(MediumWeightVisualsLib.SETTINGVIEWCOMMAND command, out bool @checked, out bool enabled)
        {
            if( ocx == null )
            {
                throw new AxHost.InvalidActiveXStateException("GetCommandState", ActiveXInvokeKind.MethodInvoke);
            }
            // Both out flags come from the control; GetCommandState accepts the same
            // SETTINGVIEWCOMMAND values as ExecuteCommand.
            ocx.GetCommandState(command, out @checked, out enabled);

        }
        
        /// <param name="command">command to execute</param>
        public virtual void ExecuteCommand(MediumWeightVisualsLib.SETTINGVIEWCOMMAND command)
        {
            if( ocx == null )
            {
                throw new AxHost.InvalidActiveXStateException("ExecuteCommand", ActiveXInvokeKind.MethodInvoke);
            }
            ocx.ExecuteCommand(command);

        }

        #endregion

        #region ActiveX Initialization

        #region CreateSink

        /// <summary>
        /// Called by AxHost to start event delivery, and it uses ocx from AttachInterfaces. If
        /// connecting throws, the exception is dropped and AddNode, TranslateValues and InputError
        /// are never raised.
        /// </summary>
        protected override void CreateSink() 
        {
            try 
            {
                eventMulticaster = new AxSettingViewEventMulticaster( this );
                cookie = new AxHost.ConnectionPointCookie( ocx, eventMulticaster, typeof( MediumWeightVisualsLib._ISettingViewEvents) );
            } 
            catch( Exception )
            {
            }
        }

        #endregion

        #region DetachSink

        /// <summary>
        /// Stops event delivery at teardown; any exception is caught so that disposal carries on.
        /// </summary>
        protected override void DetachSink() 
        {
            try 
            {
                cookie.Disconnect();
            } 
            catch( Exception )
            {
            }
        }

        #endregion

        #region AttachInterfaces

        /// <summary>
        /// A failed cast leaves ocx null, which turns every later member call into
        /// InvalidActiveXStateException.
        /// </summary>
        protected override void AttachInterfaces() 
        {
            try 
            {
                ocx = (MediumWeightVisualsLib.ISettingView) GetOcx();
            } 
            catch( Exception )
            {
            }
        }

        #endregion

        /// <summary>
        /// Entry point for AddNode notifications: skips the call when no handler is attached, and
        /// otherwise passes the given sender and event object through unchanged.
        /// </summary>
        internal void RaiseOnAddNode(object sender, AxMediumWeightVisualsLib._ISettingViewEvents_AddNodeEvent e) 
        {
            if( AddNode != null )
            {
                AddNode(sender, e);
            }
        }

        internal void RaiseOnTranslateValues(object sender, AxMediumWeightVisualsLib._ISettingViewEvents_TranslateValuesEvent e) 
        {
            if( TranslateValues != null )
            {
                TranslateValues(sender, e);
            }
        }

        internal void RaiseOnInputError(object sender, AxMediumWeightVisualsLib._ISettingViewEvents_InputErrorEvent e) 
        {
            if( InputError != null )
            {
                InputError(sender, e);
            }
        }

        #endregion
    }

    /// <summary>
    ///  Provides a hook to customize values.
    /// </summary>
    public class _ISettingViewEvents_AddNodeEvent
    {
        /// <summary>
        ///  setting node of newly added setting
        /// </summary>
        public object node;
        
        /// <summary>
        ///  full qualified name of setting
        /// </summary>
        public string nodeName;
        
        /// <summary>
        /// Stored exactly as passed to the constructor, alongside nodeName; public and writable
        /// like the other fields.
        /// </summary>
        public string displayName;
        
        /// <summary>
        ///  TRUE to remove setting
        /// </summary>
        public bool cancel;
        
        /// <summary>
        /// Stores all four arguments as given; cancel starts at the value supplied by the caller,
        /// and its field summary describes setting it to true to remove the setting.
        /// </summary>
        public _ISettingViewEvents_AddNodeEvent(object node, string nodeName, string displayName, bool cancel)
        {
            this.node = node;
            this.nodeName = nodeName;
            this.displayName = displayName;
            this.cancel = cancel;
        }
    }

    /// <summary>
    ///  Provides a hook to translate setting values.
    /// </summary>
    public class _ISettingViewEvents_TranslateValuesEvent
    {
        /// <summary>
        /// Setting node the values belong to, stored as given.
        /// </summary>
        public object node;
        
        /// <summary>
        ///  full qualified name of setting
        /// </summary>
        public string nodeName;
        
        /// <summary>
        ///  [in|out] SAFEARRAY of unmapped values (VT_BSTR | VT_ARRAY)
        /// </summary>
        public object values;
        
        /// <summary>
        ///  [in|out] SAFEARRAY of mapped values (VT_BSTR | VT_ARRAY)
        /// </summary>
        public object valueNames;
        
        /// <summary>
        /// values and valueNames are typed object because, per their summaries, they hold
        /// SAFEARRAYs of strings, which reach .NET as arrays; the constructor stores the references
        /// without copying them.
        /// </summary>
        public _ISettingViewEvents_TranslateValuesEvent(object node, string nodeName, object values, object valueNames)
        {
            this.node = node;
            this.nodeName = nodeName;
            this.values = values;
            this.valueNames = valueNames;
        }
    }
}
