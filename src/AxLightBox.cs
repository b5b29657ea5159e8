/*
 * Hosts an ActiveX document view inside Windows Forms and turns its COM interface into ordinary
 * .NET properties, methods and events. AxHost creates the control from the class id given to the
 * constructor, then calls AttachInterfaces, which stores the control's IDocumentView interface in
 * ocx; every property and method forwards to ocx and throws InvalidActiveXStateException while it
 * is still null. CreateSink connects an AxDocumentViewEventMulticaster to the control's event
 * interface. Each notification it receives is packed into one of the event-argument classes and
 * handed to a RaiseOn method, which invokes the matching public event with the wrapper as sender.
 * DetachSink closes that connection again.
 */
#pragma warning disable 1591

namespace AxMediumWeightVisualsLib
{
    using System;
    using System.Drawing;
    using System.Runtime.InteropServices;
    using System.ComponentModel;
    using System.Windows.Forms;


    /// <summary>
    /// Wrapper for ActiveX control document view
    /// </summary>
    [AxHost.ClsidAttribute("{8a731c9d-0d46-49ec-b769-4d507b9a9259}")]
    [DesignTimeVisible(true)]
    [ToolboxItem(true)]
    public class AxDocumentView : AxHost
    {
        /// <summary>
        /// Interface of the hosted control, set by AttachInterfaces. It is null before the control
        /// exists or if the cast there fails, and that null is the condition every property and
        /// method checks first.
        /// </summary>
        private MediumWeightVisualsLib.IDocumentView ocx;
        /// <summary>
        /// Object that receives the control's event calls; holding it in a field keeps it
        /// referenced for as long as the connection made in CreateSink is live.
        /// </summary>
        private AxDocumentViewEventMulticaster eventMulticaster;
        /// <summary>
        /// Connection-point handle created in CreateSink; DetachSink disconnects through it to stop
        /// event delivery to the multicaster.
        /// </summary>
        private AxHost.ConnectionPointCookie cookie;

        /// <summary>
        /// Passes the class id to AxHost, which creates the ActiveX control from it; the string
        /// must name the same class as the ClsidAttribute on this type.
        /// </summary>
        public AxDocumentView() : base("8a731c9d-0d46-49ec-b769-4d507b9a9259")
        {
        }

        #region Properties

        /// <summary>
        ///  Measurement units
        /// </summary>
        [DispId(105),
         Bindable(BindableSupport.Yes), 
         DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual MediumWeightVisualsLib.UNITTYPE MeasurementUnits 
        {
            get 
            {
                // Guard shared by every member: before AttachInterfaces has stored the interface,
                // the call raises InvalidActiveXStateException naming the property and whether it
                // was a get or a set, rather than a NullReferenceException.
                if( ocx == null )
                {
                    throw new AxHost.InvalidActiveXStateException("MeasurementUnits", ActiveXInvokeKind.PropertyGet);
                }
                // The value is read from the control on every access and nothing is cached in the
                // wrapper, so a change made inside the control shows up on the next read.
                return ocx.MeasurementUnits;
            }
            set 
            {
                if( ocx == null )
                {
                    throw new AxHost.InvalidActiveXStateException("MeasurementUnits", ActiveXInvokeKind.PropertySet);
                }
                // Written straight to the control. Because the property is marked
                // DesignerSerializationVisibility.Hidden, the designer does not emit an assignment
                // for it in generated code, so it is normally set from code after the control has
                // been created.
                ocx.MeasurementUnits = value;
            }
        }

        /// <summary>
        ///  Enables page alpha blending
        /// </summary>
        [DispId(106),
         DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), 
         Browsable(false)]
        public virtual bool EnableAlphaBlend
        {
            get 
            {
                if( ocx == null )
                {
                    throw new AxHost.InvalidActiveXStateException("EnableAlphaBlend", ActiveXInvokeKind.PropertyGet);
                }
                // Browsable(false) keeps this property out of the property grid, so it is
                // reachable only from code; reads and writes still go straight to the control.
                return ocx.EnableAlphaBlend;
            }
            set 
            {
                if( ocx == null )
                {
                    throw new AxHost.InvalidActiveXStateException("EnableAlphaBlend", ActiveXInvokeKind.PropertySet);
                }
                ocx.EnableAlphaBlend = value;
            }
        }

        /// <summary>
        ///  Enables document page tooltips
        /// </summary>
        [DispId(107),
         Bindable(BindableSupport.Yes), 
         DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool EnableTooltips
        {
            get 
            {
                if( ocx == null )
                {
                    throw new AxHost.InvalidActiveXStateException("EnableTooltips", ActiveXInvokeKind.PropertyGet);
                }
                return ocx.EnableTooltips;
            }
            set 
            {
                if( ocx == null )
                {
                    throw new AxHost.InvalidActiveXStateException("EnableTooltips", ActiveXInvokeKind.PropertySet);
                }
                ocx.EnableTooltips = value;
            }
        }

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
        ///  Background color
        /// </summary>
        [DispId(-501),
         Bindable(BindableSupport.Yes), 
         DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), 
         ComAliasName("System.UInt32")]
        public virtual System.Drawing.Color BackgroundColor
        {
            get 
            {
                if( ocx == null )
                {
                    throw new AxHost.InvalidActiveXStateException("BackgroundColor", ActiveXInvokeKind.PropertyGet);
                }
                // Converts the control's OLE color, a 32-bit value in 0x00BBGGRR order, into a
                // Color; for example 0x000000FF reads back as pure red. DispId -501 is the
                // standard OLE dispatch id for a back color, so containers can treat this as the
                // control's stock background property.
                return AxHost.GetColorFromOleColor(ocx.BackgroundColor);
            }
            set 
            {
                if( ocx == null )
                {
                    throw new AxHost.InvalidActiveXStateException("BackgroundColor", ActiveXInvokeKind.PropertySet);
                }
                // Reverse conversion before writing: Color.Red becomes 0x000000FF, which is the
                // form the control stores, as the ComAliasName of System.UInt32 indicates.
                ocx.BackgroundColor = AxHost.GetOleColorFromColor(value);
            }
        }

        /// <summary>
        ///  Enables document page multi column layout
        /// </summary>
        [DispId(108),
         Bindable(BindableSupport.Yes), 
         DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool EnableMulticolumn
        {
            get 
            {
                if( ocx == null )
                {
                    throw new AxHost.InvalidActiveXStateException("EnableMulticolumn", ActiveXInvokeKind.PropertyGet);
                }
                return ocx.EnableMulticolumn;
            }
            set 
            {
                if( ocx == null )
                {
                    throw new AxHost.InvalidActiveXStateException("EnableMulticolumn", ActiveXInvokeKind.PropertySet);
                }
                ocx.EnableMulticolumn = value;
            }
        }

        /// <summary>
        ///  Enables page drag and drop outside thumbnail view window
        /// </summary>
        [DispId(109),
         Bindable(BindableSupport.Yes), 
         DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool EnablePageDrag
        {
            get 
            {
                if( ocx == null )
                {
                    throw new AxHost.InvalidActiveXStateException("EnablePageDrag", ActiveXInvokeKind.PropertyGet);
                }
                return ocx.EnablePageDrag;
            }
            set 
            {
                if( ocx == null )
                {
                    throw new AxHost.InvalidActiveXStateException("EnablePageDrag", ActiveXInvokeKind.PropertySet);
                }
                ocx.EnablePageDrag = value;
            }
        }

        /// <summary>
        ///  Enables drag and drop pages between thumbnail views in the same document
        /// </summary>
        [DispId(110),
         Bindable(BindableSupport.Yes), 
         DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool EnablePageDropFromSameDocument
        {
            get 
            {
                if( ocx == null )
                {
                    throw new AxHost.InvalidActiveXStateException("EnablePageDropFromSameDocument", ActiveXInvokeKind.PropertyGet);
                }
                // This flag and EnablePageDropFromOtherDocument are separate switches; the wrapper
                // forwards each one on its own and never couples them.
                return ocx.EnablePageDropFromSameDocument;
            }
            set 
            {
                if( ocx == null )
                {
                    throw new AxHost.InvalidActiveXStateException("EnablePageDropFromSameDocument", ActiveXInvokeKind.PropertySet);
                }
                ocx.EnablePageDropFromSameDocument = value;
            }
        }

        /// <summary>
        ///  Enables drag and drop pages between thumbnail views in different documents
        /// </summary>
        [DispId(111),
         Bindable(BindableSupport.Yes), 
         DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool EnablePageDropFromOtherDocument
        {
            get 
            {
                if( ocx == null )
                {
                    throw new AxHost.InvalidActiveXStateException("EnablePageDropFromOtherDocument", ActiveXInvokeKind.PropertyGet);
                }
                return ocx.EnablePageDropFromOtherDocument;
            }
            set 
            {
                if( ocx == null )
                {
                    throw new AxHost.InvalidActiveXStateException("EnablePageDropFromOtherDocument", ActiveXInvokeKind.PropertySet);
                }
                ocx.EnablePageDropFromOtherDocument = value;
            }
        }

        /// <summary>
        ///  Background color for page thumbnail icon in Detail mode.  Set to CLR_NONE to match the thumbnail content (default).
        /// </summary>
        [DispId(112),
         Bindable(BindableSupport.Yes), 
         DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), 
         ComAliasName("System.UInt32")]
        public virtual System.Drawing.Color IconBackgroundColor
        {
            get 
            {
                if( ocx == null )
                {
                    throw new AxHost.InvalidActiveXStateException("IconBackgroundColor", ActiveXInvokeKind.PropertyGet);
                }
                // Same OLE-color conversion as BackgroundColor, applied to the icon background;
                // the setter converts in the other direction before writing.
                return AxHost.GetColorFromOleColor(ocx.IconBackgroundColor);
            }
            set 
            {
                if( ocx == null )
                {
                    throw new AxHost.InvalidActiveXStateException("IconBackgroundColor", ActiveXInvokeKind.PropertySet);
                }
                ocx.IconBackgroundColor = AxHost.GetOleColorFromColor(value);
            }
        }

        /// <summary>
        ///  If true, clicking on an item will select and activate with one click.  If false, two clicks are required for activation, and control style is changed to support multi-select.
        /// </summary>
        [DispId(113),
         Bindable(BindableSupport.Yes), 
         DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool OneClickActivate
        {
            get 
            {
                if( ocx == null )
                {
                    throw new AxHost.InvalidActiveXStateException("OneClickActivate", ActiveXInvokeKind.PropertyGet);
                }
                return ocx.OneClickActivate;
            }
            set 
            {
                if( ocx == null )
                {
                    throw new AxHost.InvalidActiveXStateException("OneClickActivate", ActiveXInvokeKind.PropertySet);
                }
                ocx.OneClickActivate = value;
            }
        }

        /// <summary>
        ///  Retrieve the Thumbnail View objects of the document view
        /// </summary>
        [DispId(229),
         DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), 
         Browsable(false)]
        public virtual MediumWeightVisualsLib.ThumbnailView ThumbnailView
        {
            get 
            {
                if( ocx == null )
                {
                    throw new AxHost.InvalidActiveXStateException("ThumbnailView", ActiveXInvokeKind.PropertyGet);
                }
                // Returns the control's own ThumbnailView interop object rather than a wrapper
                // around it, so its members are called through COM directly and raise no events
                // through this class.
                return ocx.ThumbnailView;
            }
        }

        /// <summary>
        ///  Retrieve the number of open documents in the document view
        /// </summary>
        [DispId(232),
         DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), 
         Browsable(false)]
        public virtual System.Int32 Count
        {
            get 
            {
                if( ocx == null )
                {
                    throw new AxHost.InvalidActiveXStateException("Count", ActiveXInvokeKind.PropertyGet);
                }
                // Read-only: there is no setter, so the number of open documents is decided
                // entirely by the hosted control.
                return ocx.Count;
            }
        }

        /// <summary>
        ///  Retrieve the index of document currently selected in the document view
        /// </summary>
        [DispId(233),
         DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), 
         Browsable(false)]
        public virtual System.Int32 Current
        {
            get 
            {
                if( ocx == null )
                {
                    throw new AxHost.InvalidActiveXStateException("Current", ActiveXInvokeKind.PropertyGet);
                }
                // Read-only index of the selected document. To change the selection, call Select
                // with a document object, since no member sets the selection by index.
                return ocx.Current;
            }
        }

        #endregion

        #region Events

        /// <summary>
        ///  Occurs when any document is activated/deactivated
        /// </summary>
        public event _IDocumentViewEvents_SelectedDocumentChangedEventHandler SelectedDocumentChanged;

        /// <summary>
        ///  Occurs when any document title changes
        /// </summary>
        public event _IDocumentViewEvents_DocumentTitleChangedEventHandler DocumentTitleChanged;

        /// <summary>
        ///  Occurs when a document's Close button is pressed
        /// </summary>
        public event _IDocumentViewEvents_CloseDocumentEventHandler CloseDocument;

        /// <summary>
        ///  Occurs when component registers a file
        /// </summary>
        public event _IDocumentViewEvents_RegisterDocumentEventHandler RegisterDocument;

        /// <summary>
        ///  Occurs when file is unregistered
        /// </summary>
        public event _IDocumentViewEvents_UnregisterDocumentEventHandler UnregisterDocument;

        /// <summary>
        ///  Occurs before a pages are removed from a document
        /// </summary>
        public event _IDocumentViewEvents_RemovePagesEventHandler RemovePages;

        #endregion

        #region Methods

        /// <summary>
        ///  Attaches a thumbnail view control to an instance of iPro from iProView
        /// </summary>
        /// <param name="iproObject">instance of iPro control object</param>
        public virtual void Attach(object iproObject)
        {
            if( ocx == null )
            {
                throw new AxHost.InvalidActiveXStateException("Attach", ActiveXInvokeKind.MethodInvoke);
            }
            // The argument is typed only as object, so the compiler does not check what kind of
            // object is passed; any mismatch surfaces from the COM call itself.
            ocx.Attach(iproObject);

        }

        public virtual void Detach()
        {
            if( ocx == null )
            {
                throw new AxHost.InvalidActiveXStateException("Detach", ActiveXInvokeKind.MethodInvoke);
            }
            // Uses the same guard as every other member, so calling Detach before the control has
            // been created throws rather than doing nothing.
            ocx.Detach();

        }

        /// <summary>
        ///  Call to updated the list view 
        /// </summary>
        public virtual void UpdateCtrl()
        {
            if( ocx == null )
            {
                throw new AxHost.InvalidActiveXStateException("UpdateCtrl", ActiveXInvokeKind.MethodInvoke);
            }
            ocx.UpdateCtrl();

        }
        
        /// <summary>
        ///  Retrieves the checked and enabled states for the specified command
        /// </summary>
        /// <param name="command">command to get state of</param>
        /// <param name="checked">true if command is checked</param>
        /// <param name="enabled">true if command is enabled</param>
        public virtual void GetCommandState(MediumWeightVisualsLib.THUMBNAILVIEWCOMMAND command, out bool @checked, out bool enabled)
        {
            if( ocx == null )
            {
                throw new AxHost.InvalidActiveXStateException("GetCommandState", ActiveXInvokeKind.MethodInvoke);
            }
            // Both out flags are filled by the control; if the guard throws first, the caller
            // receives no values. GetCommandState accepts the same THUMBNAILVIEWCOMMAND values as
            // ExecuteCommand.
            ocx.GetCommandState(command, out @checked, out enabled);

        }
        
        /// <summary>
        ///  Executes the specified command
        /// </summary>
        /// <param name="command">command to execute</param>
        public virtual void ExecuteCommand(MediumWeightVisualsLib.THUMBNAILVIEWCOMMAND command)
        {
            if( ocx == null )
            {
                throw new AxHost.InvalidActiveXStateException("ExecuteCommand", ActiveXInvokeKind.MethodInvoke);
            }
            // Runs inside the control; the wrapper does not consult GetCommandState before the
            // call and changes no state of its own.
            ocx.ExecuteCommand(command);

        }
        
        /// <summary>
        ///  Removes all documents from document view; if closeAll is true, also close all documents in iPro
        /// </summary>
        /// <param name="closeAll">close all documents in iPro</param>
        public virtual void DetachAll(bool closeAll)
        {
            if( ocx == null )
            {
                throw new AxHost.InvalidActiveXStateException("DetachAll", ActiveXInvokeKind.MethodInvoke);
            }
            // closeAll is passed through unchanged; the wrapper keeps no document list of its own,
            // so nothing needs clearing on this side.
            ocx.DetachAll(closeAll);

        }
        
        /// <param name="name">name of document to add</param>
        public virtual object Add(string name)
        {
            if( ocx == null )
            {
                throw new AxHost.InvalidActiveXStateException("Add", ActiveXInvokeKind.MethodInvoke);
            }
            // Returns whatever object the control produces for the name, typed only as object, so
            // callers cast the result themselves.
            return ocx.Add(name);
            
        }
        
        /// <summary>
        ///  Removes the document from view
        /// </summary>
        /// <param name="document">IPRODocument object</param>
        /// <param name="close">if true, close the document, else just remove the document from view</param>
        public virtual void Remove(object document, bool close)
        {
            if( ocx == null )
            {
                throw new AxHost.InvalidActiveXStateException("Remove", ActiveXInvokeKind.MethodInvoke);
            }
            ocx.Remove(document, close);

        }
        
        /// <summary>
        ///  Set the current document
        /// </summary>
        /// <param name="document">IPRODocument object</param>
        public virtual void Select(object document)
        {
            if( ocx == null )
            {
                throw new AxHost.InvalidActiveXStateException("Select", ActiveXInvokeKind.MethodInvoke);
            }
            // Selection is made by document object, not by index; Current then reports the
            // selection back as an int.
            ocx.Select(document);

        }
        
        /// <param name="document">IPRODocument object</param>
        public virtual string GetTitle(object document)
        {
            if( ocx == null )
            {
                throw new AxHost.InvalidActiveXStateException("GetTitle", ActiveXInvokeKind.MethodInvoke);
            }
            // The title is returned as the control reports it, with no caching in the wrapper.
            return ocx.GetTitle(document);
            
        }
        
        /// <summary>
        ///  Overrides the default document title
        /// </summary>
        /// <param name="document">IPRODocument object</param>
        /// <param name="title">document title</param>
        public virtual void SetTitle(object document, string title)
        {
            if( ocx == null )
            {
                throw new AxHost.InvalidActiveXStateException("SetTitle", ActiveXInvokeKind.MethodInvoke);
            }
            ocx.SetTitle(document, title);

        }

        #endregion

        #region ActiveX Initialization

        #region CreateSink

        /// <summary>
        /// AxHost calls this to hook up events once the control exists. Both the multicaster and
        /// the cookie are created inside the try, so if connecting throws, the exception is
        /// dropped, the control keeps working and none of the six public events are raised.
        /// </summary>
        protected override void CreateSink() 
        {
            try 
            {
                eventMulticaster = new AxDocumentViewEventMulticaster( this );
                // Connects the multicaster to the control's _IDocumentViewEvents connection point
                // through ocx, so it depends on AttachInterfaces having stored the interface
                // first.
                cookie = new AxHost.ConnectionPointCookie( ocx, eventMulticaster, typeof( MediumWeightVisualsLib._IDocumentViewEvents) );
            } 
            catch( Exception )
            {
            }
        }

        #endregion

        #region DetachSink

        /// <summary>
        /// Called by AxHost while the control is torn down; disconnecting the cookie stops the
        /// control from calling the multicaster. Any exception is caught so that teardown carries
        /// on.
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
        /// AxHost calls this after creating the control. GetOcx returns the control's object and
        /// the cast picks out IDocumentView; if the cast throws, ocx stays null and every later
        /// member call reports InvalidActiveXStateException.
        /// </summary>
        protected override void AttachInterfaces() 
        {
            try 
            {
                ocx = (MediumWeightVisualsLib.IDocumentView) GetOcx();
            } 
            catch( Exception )
            {
            }
        }

        #endregion

        /// <summary>
        /// Called by the multicaster for each control notification. The null check skips the call
        /// when nobody has subscribed, and the sender received here is the wrapper itself, because
        /// the multicaster passes its parent.
        /// </summary>
        internal void RaiseOnSelectedDocumentChanged(object sender, AxMediumWeightVisualsLib._IDocumentViewEvents_SelectedDocumentChangedEvent e) 
        {
            if( SelectedDocumentChanged != null )
            {
                SelectedDocumentChanged(sender, e);
            }
        }

        internal void RaiseOnDocumentTitleChanged(object sender, AxMediumWeightVisualsLib._IDocumentViewEvents_DocumentTitleChangedEvent e) 
        {
            if( DocumentTitleChanged != null )
            {
                DocumentTitleChanged(sender, e);
            }
        }

        internal void RaiseOnCloseDocument(object sender, AxMediumWeightVisualsLib._IDocumentViewEvents_CloseDocumentEvent e) 
        {
            if( CloseDocument != null )
            {
                CloseDocument(sender, e);
            }
        }

        internal void RaiseOnRegisterDocument(object sender, AxMediumWeightVisualsLib._IDocumentViewEvents_RegisterDocumentEvent e) 
        {
            if( RegisterDocument != null )
            {
                RegisterDocument(sender, e);
            }
        }

        internal void RaiseOnUnregisterDocument(object sender, AxMediumWeightVisualsLib._IDocumentViewEvents_UnregisterDocumentEvent e) 
        {
            if( UnregisterDocument != null )
            {
                UnregisterDocument(sender, e);
            }
        }

        /// <summary>
        /// Handlers receive the same event object in subscription order, so each one can read and
        /// overwrite e.cancel; the value left after the last handler is what the multicaster
        /// returns to the control.
        /// </summary>
        internal void RaiseOnRemovePages(object sender, AxMediumWeightVisualsLib._IDocumentViewEvents_RemovePagesEvent e) 
        {
            if( RemovePages != null )
            {
                RemovePages(sender, e);
            }
        }

        #endregion
    }

    /// <summary>
    ///  Occurs when a document is activated/deactivated
    /// </summary>
    public class _IDocumentViewEvents_SelectedDocumentChangedEvent
    {
        /// <summary>
        ///  0-base index of selected document
        /// </summary>
        public int index;
        
        /// <summary>
        ///  IPRODocument object
        /// </summary>
        public object document;
        
        /// <summary>
        /// Copies the index and document exactly as the control reported them; nothing a handler
        /// writes into these public fields afterwards is read back by the multicaster.
        /// </summary>
        public _IDocumentViewEvents_SelectedDocumentChangedEvent(int index, object document)
        {
            this.index = index;
            this.document = document;
        }
    }

    /// <summary>
    ///  Occurs when any document title changes
    /// </summary>
    public class _IDocumentViewEvents_DocumentTitleChangedEvent
    {
        /// <summary>
        ///  0-base index of renamed document
        /// </summary>
        public int index;
        
        /// <summary>
        ///  IPRODocument object
        /// </summary>
        public object document;
        
        /// <summary>
        ///  document title
        /// </summary>
        public string title;
        
        /// <summary>
        /// Carries the document, its index and its new title; as with every event class here except
        /// RemovePages, a handler's changes to these fields are not passed back to the control.
        /// </summary>
        public _IDocumentViewEvents_DocumentTitleChangedEvent(int index, object document, string title)
        {
            this.index = index;
            this.document = document;
            this.title = title;
        }
    }

    /// <summary>
    ///  Occurs when a document Close button is pressed
    /// </summary>
    public class _IDocumentViewEvents_CloseDocumentEvent
    {
        /// <summary>
        ///  0-base index of document
        /// </summary>
        public int index;
        
        /// <summary>
        ///  IPRODocument object
        /// </summary>
        public object document;
        
        /// <summary>
        /// Carries only which document was involved; this class has no cancel field, so a handler
        /// cannot veto anything through it.
        /// </summary>
        public _IDocumentViewEvents_CloseDocumentEvent(int index, object document)
        {
            this.index = index;
            this.document = document;
        }
    }

    /// <summary>
    ///  Occurs when component registers a file
    /// </summary>
    public class _IDocumentViewEvents_RegisterDocumentEvent
    {
        /// <summary>
        ///  path of registered file
        /// </summary>
        public string workingFileName;
        
        /// <summary>
        /// Holds the file path as a plain string; a handler that changes it has no effect on the
        /// control.
        /// </summary>
        public _IDocumentViewEvents_RegisterDocumentEvent(string workingFileName)
        {
            this.workingFileName = workingFileName;
        }
    }

    /// <summary>
    ///  Occurs when a file is unregistered
    /// </summary>
    public class _IDocumentViewEvents_UnregisterDocumentEvent
    {
        /// <summary>
        ///  path of unregistered file
        /// </summary>
        public string workingFileName;
        
        public _IDocumentViewEvents_UnregisterDocumentEvent(string workingFileName)
        {
            this.workingFileName = workingFileName;
        }
    }

    /// <summary>
    ///  Occurs before a pages are removed from a document
    /// </summary>
    public class _IDocumentViewEvents_RemovePagesEvent
    {
        /// <summary>
        ///  IPRODocument object
        /// </summary>
        public object document;
        
        /// <summary>
        ///  if true, cancel the remove
        /// </summary>
        public bool cancel;
        
        /// <summary>
        /// cancel starts as the value the control passed in; handlers may change it, and the
        /// multicaster copies the final value back after all handlers have run.
        /// </summary>
        public _IDocumentViewEvents_RemovePagesEvent(object document, bool cancel)
        {
            this.document = document;
            this.cancel = cancel;
        }
    }

    /// <summary>
    /// ClassInterfaceType.None means COM sees only the implemented _IDocumentViewEvents interface,
    /// which is the interface the control's connection point calls.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public class AxDocumentViewEventMulticaster : MediumWeightVisualsLib._IDocumentViewEvents
    {
        /// <summary>
        /// Wrapper that receives every notification; it is set once in the constructor and used as
        /// the sender of each raised event.
        /// </summary>
        AxDocumentView parent;

        public AxDocumentViewEventMulticaster(AxDocumentView parent)
        {
            this.parent = parent;
        }


        /// <summary>
        /// Every sink method follows the same path: pack the COM arguments into an event object,
        /// then call the matching RaiseOn method on the parent, which returns without doing
        /// anything when there are no subscribers.
        /// </summary>
        public virtual void SelectedDocumentChanged(int index, object document)
        {
            AxMediumWeightVisualsLib._IDocumentViewEvents_SelectedDocumentChangedEvent e = new AxMediumWeightVisualsLib._IDocumentViewEvents_SelectedDocumentChangedEvent(index, document);
            parent.RaiseOnSelectedDocumentChanged(parent, e);
        }

        public virtual void DocumentTitleChanged(int index, object document, string title)
        {
            AxMediumWeightVisualsLib._IDocumentViewEvents_DocumentTitleChangedEvent e = new AxMediumWeightVisualsLib._IDocumentViewEvents_DocumentTitleChangedEvent(index, document, title);
            parent.RaiseOnDocumentTitleChanged(parent, e);
        }

        public virtual void CloseDocument(int index, object document)
        {
            AxMediumWeightVisualsLib._IDocumentViewEvents_CloseDocumentEvent e = new AxMediumWeightVisualsLib._IDocumentViewEvents_CloseDocumentEvent(index, document);
            parent.RaiseOnCloseDocument(parent, e);
        }

        public virtual void RegisterDocument(string workingFileName)
        {
            AxMediumWeightVisualsLib._IDocumentViewEvents_RegisterDocumentEvent e = new AxMediumWeightVisualsLib._IDocumentViewEvents_RegisterDocumentEvent(workingFileName);
            parent.RaiseOnRegisterDocument(parent, e);
        }

        public virtual void UnregisterDocument(string workingFileName)
        {
            AxMediumWeightVisualsLib._IDocumentViewEvents_UnregisterDocumentEvent e = new AxMediumWeightVisualsLib._IDocumentViewEvents_UnregisterDocumentEvent(workingFileName);
            parent.RaiseOnUnregisterDocument(parent, e);
        }

        /// <summary>
        /// The only sink method where a value flows back, since cancel arrives by reference from
        /// the control. Example: the control passes false, a handler sets e.cancel to true, and the
        /// last line writes true back, so the control sees the removal as cancelled.
        /// </summary>
        public virtual void RemovePages(object document, ref bool cancel)
        {
            AxMediumWeightVisualsLib._IDocumentViewEvents_RemovePagesEvent e = new AxMediumWeightVisualsLib._IDocumentViewEvents_RemovePagesEvent(document, cancel);
            parent.RaiseOnRemovePages(parent, e);
            // The event object holds its own copy of the bool, so this copy-back is what carries a
            // handler's decision to the control.
            cancel = e.cancel;
        }
    }
}
