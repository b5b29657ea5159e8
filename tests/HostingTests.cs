using System;
using System.Collections;
using AxMediumWeightVisualsLib;
using MediumWeightVisualsLib;
using Xunit;

namespace AxMediumWeightVisualsLib.Tests
{
	/// <summary>
	/// Each test activates a wrapper with its stand-in control, as the COM host would create it, and
	/// uses the wrapper as a form would. The color properties are left out: Mono can't convert OLE
	/// colors (README).
	/// </summary>
	public class HostingTests
	{
		/// <summary>
		/// Action and Func can't carry out parameters, so this delegate is needed to pass a
		/// wrapper's GetCommandState as a method group.
		/// </summary>
		private delegate void CommandState<TCommand>(TCommand command, out bool @checked, out bool enabled);

		/// <summary>
		/// A single plain object stands for whatever a form would attach; the tests only check that
		/// this same reference reaches the control.
		/// </summary>
		private readonly object document = new object();

		/// <summary>
		/// Sets a property through the wrapper, checks that the control holds it and that the wrapper
		/// reads it back, then sets the default again, so that no other property reads the same.
		/// </summary>
		private static void AssertPassesThrough<T>(T value, Action<T> set, Func<T> get, Func<T> held)
		{
			set(value);
			// The control is read before the wrapper, so that a wrapper which only cached the
			// value, without reaching the control, fails here.
			Assert.Equal(value, held());
			Assert.Equal(value, get());
			set(default(T));
		}

		/// <summary>
		/// Attach and Detach reach the control, and GetCommandState hands back what the control says
		/// of a command that ExecuteCommand toggled, and of one it didn't.
		/// </summary>
		private void AssertCommands<TCommand>(Action<object> attach, Action detach, Action<TCommand> execute, CommandState<TCommand> getState, StandInControl<TCommand> control)
		{
			// Any value other than default(TCommand) works here, because the later check reads
			// default(TCommand) and needs a command that was never toggled. The enums have no
			// members, so the value comes from a number.
			TCommand command = (TCommand)Enum.ToObject(typeof(TCommand), 4);
			bool @checked;
			bool enabled;
			execute(command);
			getState(command, out @checked, out enabled);
			Assert.True(@checked);
			Assert.False(enabled);
			attach(this.document);
			Assert.Same(this.document, control.Attached);
			// After Attach, enabled turns true. Command 0 was never executed, so it reads
			// unchecked, which shows that toggling one command leaves the others alone.
			getState(default(TCommand), out @checked, out enabled);
			Assert.False(@checked);
			Assert.True(enabled);
			detach();
			Assert.Null(control.Attached);
		}

		[Fact]
		public void DocumentViewHostsItsControl()
		{
			AxDocumentView view = new AxDocumentView();
			DocumentViewClass control = (DocumentViewClass)AxActivator.Activate(view);
			AssertPassesThrough((UNITTYPE)2, v => view.MeasurementUnits = v, () => view.MeasurementUnits, () => control.MeasurementUnits);
			AssertPassesThrough(true, v => view.EnableAlphaBlend = v, () => view.EnableAlphaBlend, () => control.EnableAlphaBlend);
			AssertPassesThrough(true, v => view.EnableTooltips = v, () => view.EnableTooltips, () => control.EnableTooltips);
			AssertPassesThrough(true, v => view.BorderVisible = v, () => view.BorderVisible, () => control.BorderVisible);
			AssertPassesThrough(true, v => view.EnableMulticolumn = v, () => view.EnableMulticolumn, () => control.EnableMulticolumn);
			AssertPassesThrough(true, v => view.EnablePageDrag = v, () => view.EnablePageDrag, () => control.EnablePageDrag);
			AssertPassesThrough(true, v => view.EnablePageDropFromSameDocument = v, () => view.EnablePageDropFromSameDocument, () => control.EnablePageDropFromSameDocument);
			AssertPassesThrough(true, v => view.EnablePageDropFromOtherDocument = v, () => view.EnablePageDropFromOtherDocument, () => control.EnablePageDropFromOtherDocument);
			AssertPassesThrough(true, v => view.OneClickActivate = v, () => view.OneClickActivate, () => control.OneClickActivate);
			// The wrapper must hand back the very instance the control holds, not a copy or a new
			// wrapper.
			Assert.Same(control.ThumbnailView, view.ThumbnailView);
			this.AssertCommands<THUMBNAILVIEWCOMMAND>(view.Attach, view.Detach, view.ExecuteCommand, view.GetCommandState, control);
			view.UpdateCtrl();

			// With no document added, the current document is null and IndexOf(null) on an empty
			// list gives -1.
			Assert.Equal(-1, view.Current);
			object first = view.Add("first.tif");
			object second = view.Add("second.tif");
			Assert.Equal(2, view.Count);
			// Add makes each new document current, so after two adds the current one is the
			// second, at index 1.
			Assert.Equal(1, view.Current);
			view.Select(first);
			Assert.Equal(0, view.Current);
			view.SetTitle(first, "Invoice");
			Assert.Equal("Invoice", view.GetTitle(first));
			Assert.Equal("second.tif", view.GetTitle(second));
			view.Remove(first, false);
			Assert.Equal(1, view.Count);
			Assert.Equal(-1, view.Current);
			// DetachAll clears the list whatever closeAll is; only the count is checked here.
			view.DetachAll(true);
			Assert.Equal(0, view.Count);
		}

		[Fact]
		public void ThumbnailViewHostsItsControl()
		{
			AxThumbnailView view = new AxThumbnailView();
			ThumbnailViewClass control = (ThumbnailViewClass)AxActivator.Activate(view);
			AssertPassesThrough((UNITTYPE)1, v => view.MeasurementUnits = v, () => view.MeasurementUnits, () => control.MeasurementUnits);
			AssertPassesThrough(true, v => view.EnableAlphaBlend = v, () => view.EnableAlphaBlend, () => control.EnableAlphaBlend);
			AssertPassesThrough(true, v => view.EnableTooltips = v, () => view.EnableTooltips, () => control.EnableTooltips);
			AssertPassesThrough(true, v => view.BorderVisible = v, () => view.BorderVisible, () => control.BorderVisible);
			AssertPassesThrough(true, v => view.EnableMulticolumn = v, () => view.EnableMulticolumn, () => control.EnableMulticolumn);
			AssertPassesThrough(true, v => view.EnablePageDrag = v, () => view.EnablePageDrag, () => control.EnablePageDrag);
			AssertPassesThrough(true, v => view.EnablePageDropFromSameDocument = v, () => view.EnablePageDropFromSameDocument, () => control.EnablePageDropFromSameDocument);
			AssertPassesThrough(true, v => view.EnablePageDropFromOtherDocument = v, () => view.EnablePageDropFromOtherDocument, () => control.EnablePageDropFromOtherDocument);
			AssertPassesThrough(true, v => view.OneClickActivate = v, () => view.OneClickActivate, () => control.OneClickActivate);
			this.AssertCommands<THUMBNAILVIEWCOMMAND>(view.Attach, view.Detach, view.ExecuteCommand, view.GetCommandState, control);
			view.UpdateCtrl();
		}

		[Fact]
		public void DetailViewHostsItsControl()
		{
			AxDetailView view = new AxDetailView();
			DetailViewClass control = (DetailViewClass)AxActivator.Activate(view);
			AssertPassesThrough((DETAILVIEWCOLUMNORDER)3, v => view.Columns = v, () => view.Columns, () => control.Columns);
			AssertPassesThrough(true, v => view.EnablePageDrag = v, () => view.EnablePageDrag, () => control.EnablePageDrag);
			AssertPassesThrough(true, v => view.EnablePageDropSameDoc = v, () => view.EnablePageDropSameDoc, () => control.EnablePageDropSameDoc);
			AssertPassesThrough(true, v => view.EnablePageDropOtherDoc = v, () => view.EnablePageDropOtherDoc, () => control.EnablePageDropOtherDoc);
			AssertPassesThrough(true, v => view.BorderVisible = v, () => view.BorderVisible, () => control.BorderVisible);
			AssertPassesThrough(true, v => view.EnableTooltips = v, () => view.EnableTooltips, () => control.EnableTooltips);
			this.AssertCommands<DETAILVIEWCOMMAND>(view.Attach, view.Detach, view.ExecuteCommand, view.GetCommandState, control);
		}

		[Fact]
		public void CharacterBarHostsItsControl()
		{
			AxCharacterBar bar = new AxCharacterBar();
			CharacterBarClass control = (CharacterBarClass)AxActivator.Activate(bar);
			AssertPassesThrough(true, v => bar.Bar = v, () => bar.Bar, () => control.Bar);
			AssertPassesThrough(3, v => bar.BarLineCount = v, () => bar.BarLineCount, () => control.BarLineCount);
			AssertPassesThrough((CHARACTERBARVISIBILITY)1, v => bar.Visibility = v, () => bar.Visibility, () => control.Visibility);
			AssertPassesThrough((CHARACTERBARLOCK)2, v => bar.Lock = v, () => bar.Lock, () => control.Lock);
			AssertPassesThrough(true, v => bar.SupportedCharactersOnly = v, () => bar.SupportedCharactersOnly, () => control.SupportedCharactersOnly);
			// The array passes through as an Array typed value. The wrapper's setter and getter
			// are typed Array, so the cast is what lets T be inferred as Array.
			AssertPassesThrough((Array)new[] { 0, 161 }, v => bar.CharacterSets = v, () => bar.CharacterSets, () => control.CharacterSets);
			// Non-ASCII characters check that the string reaches the control and comes back
			// unchanged.
			AssertPassesThrough("äßé", v => bar.RecentCharacters = v, () => bar.RecentCharacters, () => control.RecentCharacters);
			this.AssertCommands<CHARACTERBARCOMMAND>(bar.Attach, bar.Detach, bar.ExecuteCommand, bar.GetCommandState, control);

			Assert.Equal(3 * CharacterBarClass.RowHeight, bar.LineHeight(3, (CHARACTERBARALIGNMENT)1));
			// GetBarSize reads the line count from the control, so it is set here;
			// AssertPassesThrough had put it back to 0.
			bar.BarLineCount = 2;
			int width = 640;
			int height = 0;
			// The ref arguments must come back through the wrapper. Width 640 is left as given,
			// and height becomes LineHeight(2) = 2 × 24 = 48.
			bar.GetBarSize(ref width, ref height, (CHARACTERBARALIGNMENT)1, true);
			Assert.Equal(640, width);
			Assert.Equal(2 * CharacterBarClass.RowHeight, height);
			bar.RefreshCharacters();
		}

		[Fact]
		public void FontViewHostsItsControl()
		{
			AxFontView view = new AxFontView();
			FontViewClass control = (FontViewClass)AxActivator.Activate(view);
			AssertPassesThrough(true, v => view.BorderVisible = v, () => view.BorderVisible, () => control.BorderVisible);
			this.AssertCommands<FONTVIEWCOMMAND>(view.Attach, view.Detach, view.ExecuteCommand, view.GetCommandState, control);
		}

		[Fact]
		public void FormViewHostsItsControl()
		{
			AxFormView view = new AxFormView();
			FormViewClass control = (FormViewClass)AxActivator.Activate(view);
			AssertPassesThrough(true, v => view.BorderVisible = v, () => view.BorderVisible, () => control.BorderVisible);
			AssertPassesThrough(6, v => view.Selection = v, () => view.Selection, () => control.Selection);
			this.AssertCommands<FORMVIEWCOMMAND>(view.Attach, view.Detach, view.ExecuteCommand, view.GetCommandState, control);

			// The engine is a separate slot from the attached document; attaching and detaching it
			// leaves Attached as it is.
			object engine = new object();
			view.AttachEngine(engine);
			Assert.Same(engine, control.Engine);
			view.DetachEngine();
			Assert.Null(control.Engine);
		}

		[Fact]
		public void SettingViewHostsItsControl()
		{
			AxSettingView view = new AxSettingView();
			SettingViewClass control = (SettingViewClass)AxActivator.Activate(view);
			AssertPassesThrough(true, v => view.BorderVisible = v, () => view.BorderVisible, () => control.BorderVisible);
			AssertPassesThrough(true, v => view.Hexadecimal = v, () => view.Hexadecimal, () => control.Hexadecimal);
			AssertPassesThrough(true, v => view.ShowHiddens = v, () => view.ShowHiddens, () => control.ShowHiddens);
			AssertPassesThrough(true, v => view.UserShowHiddens = v, () => view.UserShowHiddens, () => control.UserShowHiddens);
			AssertPassesThrough("Scanner.Output", v => view.Root = v, () => view.Root, () => control.Root);
			AssertPassesThrough(true, v => view.ShowNumericEnums = v, () => view.ShowNumericEnums, () => control.ShowNumericEnums);
			this.AssertCommands<SETTINGVIEWCOMMAND>(view.Attach, view.Detach, view.ExecuteCommand, view.GetCommandState, control);
		}

		[Fact]
		public void ConverterViewHostsItsControl()
		{
			AxConverterView view = new AxConverterView();
			ConverterViewClass control = (ConverterViewClass)AxActivator.Activate(view);
			AssertPassesThrough(true, v => view.BorderVisible = v, () => view.BorderVisible, () => control.BorderVisible);
			AssertPassesThrough(true, v => view.Dirty = v, () => view.Dirty, () => control.Dirty);
			AssertPassesThrough(true, v => view.IncludeStandardProperties = v, () => view.IncludeStandardProperties, () => control.IncludeStandardProperties);
			this.AssertCommands<CONVERTERVIEWCOMMAND>(view.Attach, view.Detach, view.ExecuteCommand, view.GetCommandState, control);

			// Dirty is set to true before each call, so Reset and Renew are each shown on their
			// own to clear it on the control.
			view.Dirty = true;
			view.Reset();
			Assert.False(control.Dirty);
			view.Dirty = true;
			view.Renew();
			Assert.False(control.Dirty);
		}

		[Fact]
		public void ConvertersViewHostsItsControl()
		{
			AxConvertersView view = new AxConvertersView();
			ConvertersViewClass control = (ConvertersViewClass)AxActivator.Activate(view);
			AssertPassesThrough(true, v => view.BorderVisible = v, () => view.BorderVisible, () => control.BorderVisible);
			AssertPassesThrough("tiff", v => view.Selected = v, () => view.Selected, () => control.Selected);
			this.AssertCommands<CONVERTERSVIEWCOMMAND>(view.Attach, view.Detach, view.ExecuteCommand, view.GetCommandState, control);

			object tiff = new object();
			object pdf = new object();
			// AssertCommands left the control detached, so this Attach gives it a dictionary of
			// converters keyed by name, which SelectedConverter looks up.
			view.Attach(new Hashtable { { "tiff", tiff }, { "pdf", pdf } });
			// With no name selected, the lookup is skipped and the result is null, not an
			// exception from the Hashtable.
			view.Selected = null;
			Assert.Null(view.SelectedConverter);
			// Selecting "pdf" returns the same object stored under that key, read through the
			// wrapper.
			view.Selected = "pdf";
			Assert.Same(pdf, view.SelectedConverter);
		}

		[Fact]
		public void WFInfoViewHostsItsControl()
		{
			AxWFInfoView view = new AxWFInfoView();
			WFInfoViewClass control = (WFInfoViewClass)AxActivator.Activate(view);
			AssertPassesThrough(true, v => view.BorderVisible = v, () => view.BorderVisible, () => control.BorderVisible);
			AssertPassesThrough((WFINFOVIEWCOLUMNORDER)5, v => view.Columns = v, () => view.Columns, () => control.Columns);
			AssertPassesThrough(true, v => view.Errors = v, () => view.Errors, () => control.Errors);
			AssertPassesThrough(true, v => view.Warnings = v, () => view.Warnings, () => control.Warnings);
			AssertPassesThrough(true, v => view.Info = v, () => view.Info, () => control.Info);
			AssertPassesThrough(true, v => view.Buttons = v, () => view.Buttons, () => control.Buttons);
			AssertPassesThrough(true, v => view.Progress = v, () => view.Progress, () => control.Progress);
			this.AssertCommands<WFINFOVIEWCOMMAND>(view.Attach, view.Detach, view.ExecuteCommand, view.GetCommandState, control);

			// Severity has only a getter on the wrapper, so the test sets it on the control, as
			// the native control would, and reads it back through the wrapper.
			control.Severity = (WFINFOVIEWSEVERITY)2;
			Assert.Equal((WFINFOVIEWSEVERITY)2, view.Severity);
		}
	}
}
