// Stand-in for the MediumWeightVisualsLib type library's interop assembly, which can't be had here.
// It declares only what the AxMediumWeightVisualsLib wrappers use, typed as they use it.
using System;

namespace MediumWeightVisualsLib
{
	/// <summary>
	/// These enums are declared with no members, so code in this document can only name their
	/// values by casting numbers, as the tests do with (UNITTYPE)2 or (DETAILVIEWCOLUMNORDER)3, and
	/// default(T) is their only named value; ToString of such a value gives the number.
	/// </summary>
	public enum UNITTYPE { }
	public enum THUMBNAILVIEWCOMMAND { }
	public enum DETAILVIEWCOLUMNORDER { }
	public enum DETAILVIEWCOMMAND { }
	public enum CHARACTERBARVISIBILITY { }
	public enum CHARACTERBARLOCK { }
	public enum CHARACTERBARCOMMAND { }
	public enum CHARACTERBARALIGNMENT { }
	public enum CHARACTERBARRANGE { }
	public enum FONTVIEWCOMMAND { }
	public enum FORMVIEWCOMMAND { }
	public enum SETTINGVIEWCOMMAND { }
	public enum CONVERTERVIEWCOMMAND { }
	public enum CONVERTERSVIEWCOMMAND { }
	public enum WFINFOVIEWCOLUMNORDER { }
	public enum WFINFOVIEWCOMMAND { }
	public enum WFINFOVIEWSEVERITY { }

	/// <summary>
	/// These interfaces carry no ComImport, Guid or InterfaceType attributes, unlike interfaces
	/// that tlbimp imports from a type library. They are plain .NET interfaces that the classes of
	/// stubs/Controls.cs implement directly, so calls through them never go through COM
	/// marshalling.
	/// </summary>
	public interface IThumbnailView
	{
		UNITTYPE MeasurementUnits { get; set; }
		bool EnableAlphaBlend { get; set; }
		bool EnableTooltips { get; set; }
		bool BorderVisible { get; set; }
		uint BackgroundColor { get; set; }
		bool EnableMulticolumn { get; set; }
		bool EnablePageDrag { get; set; }
		bool EnablePageDropFromSameDocument { get; set; }
		bool EnablePageDropFromOtherDocument { get; set; }
		uint IconBackgroundColor { get; set; }
		bool OneClickActivate { get; set; }
		void Attach(object iproObject);
		void Detach();
		void UpdateCtrl();
		void GetCommandState(THUMBNAILVIEWCOMMAND command, out bool @checked, out bool enabled);
		void ExecuteCommand(THUMBNAILVIEWCOMMAND command);
	}

	public interface ThumbnailView : IThumbnailView
	{
	}

	public interface IDocumentView
	{
		UNITTYPE MeasurementUnits { get; set; }
		bool EnableAlphaBlend { get; set; }
		bool EnableTooltips { get; set; }
		bool BorderVisible { get; set; }
		uint BackgroundColor { get; set; }
		bool EnableMulticolumn { get; set; }
		bool EnablePageDrag { get; set; }
		bool EnablePageDropFromSameDocument { get; set; }
		bool EnablePageDropFromOtherDocument { get; set; }
		uint IconBackgroundColor { get; set; }
		bool OneClickActivate { get; set; }
		ThumbnailView ThumbnailView { get; }
		int Count { get; }
		int Current { get; }
		void Attach(object iproObject);
		void Detach();
		void UpdateCtrl();
		void GetCommandState(THUMBNAILVIEWCOMMAND command, out bool @checked, out bool enabled);
		void ExecuteCommand(THUMBNAILVIEWCOMMAND command);
		void DetachAll(bool closeAll);
		object Add(string name);
		void Remove(object document, bool close);
		void Select(object document);
		string GetTitle(object document);
		void SetTitle(object document, string title);
	}

	public interface IDetailView
	{
		DETAILVIEWCOLUMNORDER Columns { get; set; }
		bool EnablePageDrag { get; set; }
		bool EnablePageDropSameDoc { get; set; }
		bool EnablePageDropOtherDoc { get; set; }
		uint BackColor { get; set; }
		uint TextColor { get; set; }
		bool BorderVisible { get; set; }
		bool EnableTooltips { get; set; }
		void Attach(object document);
		void Detach();
		void GetCommandState(DETAILVIEWCOMMAND command, out bool @checked, out bool enabled);
		void ExecuteCommand(DETAILVIEWCOMMAND command);
	}

	public interface ICharacterBar
	{
		bool Bar { get; set; }
		int BarLineCount { get; set; }
		CHARACTERBARVISIBILITY Visibility { get; set; }
		CHARACTERBARLOCK Lock { get; set; }
		bool SupportedCharactersOnly { get; set; }
		Array CharacterSets { get; set; }
		string RecentCharacters { get; set; }
		void Attach(object document);
		void Detach();
		void GetCommandState(CHARACTERBARCOMMAND command, out bool @checked, out bool enabled);
		void ExecuteCommand(CHARACTERBARCOMMAND command);
		int LineHeight(int lineCount, CHARACTERBARALIGNMENT alignment);
		void GetBarSize(ref int width, ref int height, CHARACTERBARALIGNMENT alignment, bool commit);
		void RefreshCharacters();
	}

	public interface IFontView
	{
		bool BorderVisible { get; set; }
		void Attach(object settingManager);
		void Detach();
		void GetCommandState(FONTVIEWCOMMAND command, out bool @checked, out bool enabled);
		void ExecuteCommand(FONTVIEWCOMMAND command);
	}

	public interface IFormView
	{
		bool BorderVisible { get; set; }
		int Selection { get; set; }
		void Attach(object document);
		void Detach();
		void AttachEngine(object engine);
		void DetachEngine();
		void GetCommandState(FORMVIEWCOMMAND command, out bool @checked, out bool enabled);
		void ExecuteCommand(FORMVIEWCOMMAND command);
	}

	public interface ISettingView
	{
		bool BorderVisible { get; set; }
		bool Hexadecimal { get; set; }
		bool ShowHiddens { get; set; }
		bool UserShowHiddens { get; set; }
		string Root { get; set; }
		bool ShowNumericEnums { get; set; }
		void Attach(object settingManager);
		void Detach();
		void GetCommandState(SETTINGVIEWCOMMAND command, out bool @checked, out bool enabled);
		void ExecuteCommand(SETTINGVIEWCOMMAND command);
	}

	public interface IConverterView
	{
		bool BorderVisible { get; set; }
		bool Dirty { get; set; }
		bool IncludeStandardProperties { get; set; }
		void Attach(object converter);
		void Detach();
		void Reset();
		void Renew();
		void GetCommandState(CONVERTERVIEWCOMMAND command, out bool @checked, out bool enabled);
		void ExecuteCommand(CONVERTERVIEWCOMMAND command);
	}

	public interface IConvertersView
	{
		bool BorderVisible { get; set; }
		string Selected { get; set; }
		object SelectedConverter { get; }
		void Attach(object converters);
		void Detach();
		void GetCommandState(CONVERTERSVIEWCOMMAND command, out bool @checked, out bool enabled);
		void ExecuteCommand(CONVERTERSVIEWCOMMAND command);
	}

	public interface IWFInfoView
	{
		bool BorderVisible { get; set; }
		WFINFOVIEWCOLUMNORDER Columns { get; set; }
		bool Errors { get; set; }
		bool Warnings { get; set; }
		bool Info { get; set; }
		bool Buttons { get; set; }
		bool Progress { get; set; }
		WFINFOVIEWSEVERITY Severity { get; }
		void Attach(object document);
		void Detach();
		void GetCommandState(WFINFOVIEWCOMMAND command, out bool @checked, out bool enabled);
		void ExecuteCommand(WFINFOVIEWCOMMAND command);
	}

	public interface _IDocumentViewEvents
	{
		void SelectedDocumentChanged(int index, object document);
		void DocumentTitleChanged(int index, object document, string title);
		void CloseDocument(int index, object document);
		void RegisterDocument(string workingFileName);
		void UnregisterDocument(string workingFileName);
		void RemovePages(object document, ref bool cancel);
	}

	public interface _IThumbnailViewEvents
	{
		void RemovePages(object document, ref bool cancel);
	}

	public interface _IDetailViewEvents
	{
		void RemovePages(object document, ref bool cancel);
	}

	public interface _ICharacterBarEvents
	{
		void SetLineCount(int count);
		void Character(ushort character);
		void AddRange(CHARACTERBARRANGE range, ref bool cancel);
		void RangeChanged(CHARACTERBARRANGE range, bool enabled);
		void RangeChanging(CHARACTERBARRANGE range, bool enabled, ref bool cancel);
	}

	public interface _IFontViewEvents
	{
		void AddFont(string fontName, ref bool cancel);
		void FontChanged(string fontName, bool enabled);
		void FontChanging(string fontName, bool enabled, ref bool cancel);
		void StartingWorkflow(object wFHandler, Array pageIDs, ref bool skipDefault, ref bool cancel);
	}

	public interface _IFormViewEvents
	{
		void AddingCommand(FORMVIEWCOMMAND command, ref bool cancel);
		void ClosingLibrary(int uniqueID, ref bool cancel);
		void SettingPageZones(int pageUniqueID, ref bool cancel);
		void ApplyingTemplate(int pageUniqueID, ref bool cancel);
	}

	public interface _ISettingViewEvents
	{
		void AddNode(object node, string nodeName, ref string displayName, ref bool cancel);
		void TranslateValues(object node, string nodeName, ref object values, ref object valueNames);
		void InputError(object node, string nodeName, string failedInput);
	}

	public interface _IConverterViewEvents
	{
		void Modified();
		void ResetApplied();
	}

	public interface _IConvertersViewEvents
	{
		void AddConverter(object converter, string converterName, ref string displayName, ref bool cancel);
		void SelectConverter(object converter, string converterName);
		void CloneConverter(object converter, string converterName, ref bool cancel);
		void RemoveConverter(object converter, string converterName, ref bool cancel);
		void EditConverter(object converter, string converterName, ref bool cancel);
	}

	public interface _IWFInfoViewEvents
	{
		void SetSeverity(WFINFOVIEWSEVERITY severity);
		void DisplayString(int code, ref string text);
	}
}
