/*
 * Declares the delegate types used for the CLR events of the ActiveX wrappers in this namespace.
 * Each takes the raising object as sender and one event-argument class whose name joins the COM
 * event interface with the event. The character bar, font view and form view wrappers declare
 * their events with these types, and their RaiseOn methods invoke them with the wrapper as sender.
 */
using System;
using System.Windows.Forms;

namespace AxMediumWeightVisualsLib
{
	/// <summary>
	/// The order of these declarations has no effect in C#, so delegates for one interface need not
	/// be grouped.
	/// </summary>
	public delegate void _IConvertersViewEvents_AddConverterEventHandler(System.Object sender, _IConvertersViewEvents_AddConverterEvent e);
	/// <summary>
	/// Used by AxCharacterBar's five events. The sender the handlers receive is the wrapper,
	/// because the multicaster passes its parent.
	/// </summary>
	public delegate void _ICharacterBarEvents_SetLineCountEventHandler(System.Object sender, _ICharacterBarEvents_SetLineCountEvent e);
	public delegate void _ICharacterBarEvents_CharacterEventHandler(System.Object sender, _ICharacterBarEvents_CharacterEvent e);
	public delegate void _ICharacterBarEvents_RangeChangedEventHandler(System.Object sender, _ICharacterBarEvents_RangeChangedEvent e);
	public delegate void _ICharacterBarEvents_RangeChangingEventHandler(System.Object sender, _ICharacterBarEvents_RangeChangingEvent e);
	public delegate void _ICharacterBarEvents_AddRangeEventHandler(System.Object sender, _ICharacterBarEvents_AddRangeEvent e);
	public delegate void _IThumbnailViewEvents_RemovePagesEventHandler(System.Object sender, _IThumbnailViewEvents_RemovePagesEvent e);
	public delegate void _IDetailViewEvents_RemovePagesEventHandler(System.Object sender, _IDetailViewEvents_RemovePagesEvent e);
	public delegate void _IDocumentViewEvents_SelectedDocumentChangedEventHandler(System.Object sender, _IDocumentViewEvents_SelectedDocumentChangedEvent e);
	public delegate void _IDocumentViewEvents_DocumentTitleChangedEventHandler(System.Object sender, _IDocumentViewEvents_DocumentTitleChangedEvent e);
	public delegate void _IDocumentViewEvents_CloseDocumentEventHandler(System.Object sender, _IDocumentViewEvents_CloseDocumentEvent e);
	public delegate void _IDocumentViewEvents_RegisterDocumentEventHandler(System.Object sender, _IDocumentViewEvents_RegisterDocumentEvent e);
	public delegate void _IDocumentViewEvents_UnregisterDocumentEventHandler(System.Object sender, _IDocumentViewEvents_UnregisterDocumentEvent e);
	public delegate void _IDocumentViewEvents_RemovePagesEventHandler(System.Object sender, _IDocumentViewEvents_RemovePagesEvent e);
	/// <summary>
	/// The FontChanged delegate keeps the COM event name, even though the wrapper's event that uses
	/// it is named FontChangedEvent.
	/// </summary>
	public delegate void _IFontViewEvents_AddFontEventHandler(System.Object sender, _IFontViewEvents_AddFontEvent e);
	public delegate void _IFontViewEvents_FontChangedEventHandler(System.Object sender, _IFontViewEvents_FontChangedEvent e);
	public delegate void _IFontViewEvents_FontChangingEventHandler(System.Object sender, _IFontViewEvents_FontChangingEvent e);
	public delegate void _IFontViewEvents_StartingWorkflowEventHandler(System.Object sender, _IFontViewEvents_StartingWorkflowEvent e);
	public delegate void _IFormViewEvents_AddingCommandEventHandler(System.Object sender, _IFormViewEvents_AddingCommandEvent e);
	public delegate void _IFormViewEvents_ClosingLibraryEventHandler(System.Object sender, _IFormViewEvents_ClosingLibraryEvent e);
	public delegate void _IFormViewEvents_SettingPageZonesEventHandler(System.Object sender, _IFormViewEvents_SettingPageZonesEvent e);
	public delegate void _IFormViewEvents_ApplyingTemplateEventHandler(System.Object sender, _IFormViewEvents_ApplyingTemplateEvent e);
	public delegate void _ISettingViewEvents_AddNodeEventHandler(System.Object sender, _ISettingViewEvents_AddNodeEvent e);
	public delegate void _ISettingViewEvents_TranslateValuesEventHandler(System.Object sender, _ISettingViewEvents_TranslateValuesEvent e);
	public delegate void _ISettingViewEvents_InputErrorEventHandler(System.Object sender, _ISettingViewEvents_InputErrorEvent e);
	public delegate void _IConvertersViewEvents_SelectConverterEventHandler(System.Object sender, _IConvertersViewEvents_SelectConverterEvent e);
	public delegate void _IConvertersViewEvents_CloneConverterEventHandler(System.Object sender, _IConvertersViewEvents_CloneConverterEvent e);
	public delegate void _IConvertersViewEvents_RemoveConverterEventHandler(System.Object sender, _IConvertersViewEvents_RemoveConverterEvent e);
	public delegate void _IConvertersViewEvents_EditConverterEventHandler(System.Object sender, _IConvertersViewEvents_EditConverterEvent e);
	/// <summary>
	/// Handlers return nothing, so results such as cancel flags reach the control only through
	/// fields of the event object.
	/// </summary>
	public delegate void _IWFInfoViewEvents_SetSeverityEventHandler(System.Object sender, _IWFInfoViewEvents_SetSeverityEvent e);
	public delegate void _IWFInfoViewEvents_DisplayStringEventHandler(System.Object sender, _IWFInfoViewEvents_DisplayStringEvent e);
}
