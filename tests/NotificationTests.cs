/*
 * Tests that each control wrapper's event multicaster turns a notification call into the wrapper's
 * matching .NET event, with the wrapper as sender and the arguments passed through unchanged. Most
 * tests first call a sink method that takes ref parameters before any handler is attached, to show
 * the ref values come back as they went in. They then subscribe handlers that check the event
 * arguments and overwrite writable fields, call each sink method once, and assert that those
 * overwrites reached the caller's ref variables. The shared counter totals handler calls, so a
 * test fails if an event is not raised.
 */
using System;
using AxMediumWeightVisualsLib;
using MediumWeightVisualsLib;
using Xunit;

namespace AxMediumWeightVisualsLib.Tests
{
	/// <summary>
	/// Each test makes the wrapper's sink as CreateSink does and calls it as the control's connection
	/// point would; CreateSink itself can't run on Mono (README).
	/// </summary>
	public class NotificationTests
	{
		/// <summary>
		/// A bare object used only for its identity: Assert.Same in the handlers proves the sink
		/// hands on this exact reference.
		/// </summary>
		private readonly object document = new object();

		/// <summary>
		/// Total handler calls in one test; xUnit builds a new instance of the class per test, so
		/// it starts at zero each time.
		/// </summary>
		private int raised;

		/// <summary>
		/// Every handler calls this first, so each handler checks its sender and adds to the count.
		/// </summary>
		private void Raised(object wrapper, object sender)
		{
			// Reference equality: the sender must be the wrapper object itself, not some other
			// object the sink holds.
			Assert.Same(wrapper, sender);
			this.raised++;
		}

		[Fact]
		public void DocumentViewNotificationsReachItsEvents()
		{
			AxDocumentView view = new AxDocumentView();
			// Built directly on the wrapper, as the class summary describes, so each sink call
			// below plays the part of the control firing an event.
			AxDocumentViewEventMulticaster sink = new AxDocumentViewEventMulticaster(view);
			bool cancel = true;
			// No handler is attached yet, so cancel must come back still true; the sink must not
			// clear the ref value when nobody listens.
			sink.RemovePages(this.document, ref cancel);
			Assert.True(cancel);

			view.SelectedDocumentChanged += (sender, e) =>
			{
				this.Raised(view, sender);
				Assert.Equal(1, e.index);
				Assert.Same(this.document, e.document);
			};
			view.DocumentTitleChanged += (sender, e) =>
			{
				this.Raised(view, sender);
				Assert.Equal(2, e.index);
				Assert.Same(this.document, e.document);
				Assert.Equal("Scan", e.title);
			};
			view.CloseDocument += (sender, e) =>
			{
				this.Raised(view, sender);
				Assert.Equal(3, e.index);
				Assert.Same(this.document, e.document);
			};
			view.RegisterDocument += (sender, e) =>
			{
				this.Raised(view, sender);
				Assert.Equal("in.tif", e.workingFileName);
			};
			view.UnregisterDocument += (sender, e) =>
			{
				this.Raised(view, sender);
				Assert.Equal("out.tif", e.workingFileName);
			};
			view.RemovePages += (sender, e) =>
			{
				this.Raised(view, sender);
				Assert.Same(this.document, e.document);
				// The handler sees true because the sink copies the caller's cancel into the event
				// arguments before raising.
				Assert.True(e.cancel);
				// Flipping to false lets the assertion after the sink call prove the value is
				// copied back into the ref parameter.
				e.cancel = false;
			};
			sink.SelectedDocumentChanged(1, this.document);
			sink.DocumentTitleChanged(2, this.document, "Scan");
			sink.CloseDocument(3, this.document);
			sink.RegisterDocument("in.tif");
			sink.UnregisterDocument("out.tif");
			sink.RemovePages(this.document, ref cancel);
			Assert.False(cancel);
			// Six handlers are subscribed and six sink methods are called, so the count matches
			// only if each call raised an event.
			Assert.Equal(6, this.raised);
		}

		[Fact]
		public void ThumbnailViewRemovePagesReachesItsEvent()
		{
			AxThumbnailView view = new AxThumbnailView();
			AxThumbnailViewEventMulticaster sink = new AxThumbnailViewEventMulticaster(view);
			bool cancel = true;
			sink.RemovePages(this.document, ref cancel);
			Assert.True(cancel);

			view.RemovePages += (sender, e) =>
			{
				this.Raised(view, sender);
				Assert.Same(this.document, e.document);
				e.cancel = false;
			};
			sink.RemovePages(this.document, ref cancel);
			Assert.False(cancel);
			Assert.Equal(1, this.raised);
		}

		[Fact]
		public void DetailViewRemovePagesReachesItsEvent()
		{
			AxDetailView view = new AxDetailView();
			AxDetailViewEventMulticaster sink = new AxDetailViewEventMulticaster(view);
			bool cancel = true;
			sink.RemovePages(this.document, ref cancel);
			Assert.True(cancel);

			view.RemovePages += (sender, e) =>
			{
				this.Raised(view, sender);
				Assert.Same(this.document, e.document);
				e.cancel = false;
			};
			sink.RemovePages(this.document, ref cancel);
			Assert.False(cancel);
			Assert.Equal(1, this.raised);
		}

		[Fact]
		public void CharacterBarNotificationsReachItsEvents()
		{
			AxCharacterBar bar = new AxCharacterBar();
			AxCharacterBarEventMulticaster sink = new AxCharacterBarEventMulticaster(bar);
			// An arbitrary enum value; the test only checks that it arrives in the event arguments
			// unchanged.
			CHARACTERBARRANGE range = (CHARACTERBARRANGE)3;
			bool adding = true;
			sink.AddRange(range, ref adding);
			Assert.True(adding);

			bar.SetLineCount += (sender, e) =>
			{
				this.Raised(bar, sender);
				Assert.Equal(4, e.count);
			};
			bar.Character += (sender, e) =>
			{
				this.Raised(bar, sender);
				Assert.Equal('A', e.character);
			};
			bar.AddRange += (sender, e) =>
			{
				this.Raised(bar, sender);
				Assert.Equal(range, e.range);
				e.cancel = false;
			};
			bar.RangeChanged += (sender, e) =>
			{
				this.Raised(bar, sender);
				Assert.Equal(range, e.range);
				Assert.True(e.enabled);
			};
			bar.RangeChanging += (sender, e) =>
			{
				this.Raised(bar, sender);
				Assert.Equal(range, e.range);
				Assert.False(e.enabled);
				e.cancel = true;
			};
			// It starts false and the RangeChanging handler sets cancel to true, so the copy-back
			// is checked in the opposite direction from AddRange.
			bool changing = false;
			sink.SetLineCount(4);
			sink.Character('A');
			// adding is still true from the call before any handler was attached; the AddRange
			// handler sets it to false.
			sink.AddRange(range, ref adding);
			sink.RangeChanged(range, true);
			sink.RangeChanging(range, false, ref changing);
			Assert.False(adding);
			Assert.True(changing);
			Assert.Equal(5, this.raised);
		}

		[Fact]
		public void FontViewNotificationsReachItsEvents()
		{
			AxFontView view = new AxFontView();
			AxFontViewEventMulticaster sink = new AxFontViewEventMulticaster(view);
			object handler = new object();
			// An int array passed as Array; the StartingWorkflow handler checks with Assert.Same
			// that this same instance arrives.
			Array pageIDs = new[] { 7, 8 };
			bool skipDefault = true;
			bool cancel = true;
			sink.StartingWorkflow(handler, pageIDs, ref skipDefault, ref cancel);
			Assert.True(skipDefault);
			Assert.True(cancel);

			view.AddFont += (sender, e) =>
			{
				this.Raised(view, sender);
				Assert.Equal("Serif", e.fontName);
				e.cancel = true;
			};
			view.FontChangedEvent += (sender, e) =>
			{
				this.Raised(view, sender);
				Assert.Equal("Serif", e.fontName);
				Assert.True(e.enabled);
			};
			view.FontChanging += (sender, e) =>
			{
				this.Raised(view, sender);
				Assert.Equal("Mono", e.fontName);
				Assert.False(e.enabled);
				e.cancel = true;
			};
			view.StartingWorkflow += (sender, e) =>
			{
				this.Raised(view, sender);
				Assert.Same(handler, e.wFHandler);
				Assert.Same(pageIDs, e.pageIDs);
				e.skipDefault = false;
				e.cancel = false;
			};
			// Both start false and their handlers set cancel to true, so the asserts below prove
			// false-to-true copy-back.
			bool adding = false;
			bool changing = false;
			sink.AddFont("Serif", ref adding);
			sink.FontChanged("Serif", true);
			sink.FontChanging("Mono", false, ref changing);
			// skipDefault and cancel are still true from the first call; the handler clears both,
			// and the asserts check the two ref parameters separately.
			sink.StartingWorkflow(handler, pageIDs, ref skipDefault, ref cancel);
			Assert.True(adding);
			Assert.True(changing);
			Assert.False(skipDefault);
			Assert.False(cancel);
			Assert.Equal(4, this.raised);
		}

		[Fact]
		public void FormViewNotificationsReachItsEvents()
		{
			AxFormView view = new AxFormView();
			AxFormViewEventMulticaster sink = new AxFormViewEventMulticaster(view);
			bool adding = true;
			sink.AddingCommand((FORMVIEWCOMMAND)2, ref adding);
			Assert.True(adding);

			view.AddingCommand += (sender, e) =>
			{
				this.Raised(view, sender);
				Assert.Equal((FORMVIEWCOMMAND)2, e.command);
				e.cancel = false;
			};
			view.ClosingLibrary += (sender, e) =>
			{
				this.Raised(view, sender);
				Assert.Equal(11, e.uniqueID);
				e.cancel = true;
			};
			view.SettingPageZones += (sender, e) =>
			{
				this.Raised(view, sender);
				Assert.Equal(12, e.pageUniqueID);
				e.cancel = true;
			};
			view.ApplyingTemplate += (sender, e) =>
			{
				this.Raised(view, sender);
				Assert.Equal(13, e.pageUniqueID);
				e.cancel = true;
			};
			// Each cancelable notification gets its own flag starting false, so every true below
			// can only come from its own handler.
			bool closing = false;
			bool zones = false;
			bool template = false;
			sink.AddingCommand((FORMVIEWCOMMAND)2, ref adding);
			sink.ClosingLibrary(11, ref closing);
			sink.SettingPageZones(12, ref zones);
			sink.ApplyingTemplate(13, ref template);
			Assert.False(adding);
			Assert.True(closing);
			Assert.True(zones);
			Assert.True(template);
			Assert.Equal(4, this.raised);
		}

		[Fact]
		public void SettingViewNotificationsReachItsEvents()
		{
			AxSettingView view = new AxSettingView();
			AxSettingViewEventMulticaster sink = new AxSettingViewEventMulticaster(view);
			object node = new object();
			string displayName = "Depth";
			bool cancel = true;
			sink.AddNode(node, "Scan.Depth", ref displayName, ref cancel);
			Assert.Equal("Depth", displayName);
			Assert.True(cancel);

			// Typed as object because TranslateValues takes these by ref as object.
			object values = new[] { "1", "8" };
			object valueNames = new[] { "1", "8" };
			object translated = new[] { "Bitonal", "Grey" };
			view.AddNode += (sender, e) =>
			{
				this.Raised(view, sender);
				Assert.Same(node, e.node);
				Assert.Equal("Scan.Depth", e.nodeName);
				Assert.Equal("Depth", e.displayName);
				e.displayName = "Colour depth";
				e.cancel = false;
			};
			view.TranslateValues += (sender, e) =>
			{
				this.Raised(view, sender);
				Assert.Same(node, e.node);
				Assert.Equal("Scan.Depth", e.nodeName);
				Assert.Same(values, e.values);
				Assert.Same(valueNames, e.valueNames);
				// Replaced with a new array, so the caller's values can only be checked by content
				// with Assert.Equal.
				e.values = new[] { "1", "8", "24" };
				// Assigned an existing instance, so the caller's valueNames can be checked by
				// reference with Assert.Same.
				e.valueNames = translated;
			};
			view.InputError += (sender, e) =>
			{
				this.Raised(view, sender);
				Assert.Same(node, e.node);
				Assert.Equal("Scan.Depth", e.nodeName);
				Assert.Equal("x9", e.failedInput);
			};
			sink.AddNode(node, "Scan.Depth", ref displayName, ref cancel);
			sink.TranslateValues(node, "Scan.Depth", ref values, ref valueNames);
			sink.InputError(node, "Scan.Depth", "x9");
			// The handler's new display name and its cleared cancel both reach the caller through
			// the two ref parameters of AddNode.
			Assert.Equal("Colour depth", displayName);
			Assert.False(cancel);
			Assert.Equal(new[] { "1", "8", "24" }, values);
			Assert.Same(translated, valueNames);
			Assert.Equal(3, this.raised);
		}

		[Fact]
		public void ConverterViewNotificationsReachItsEvents()
		{
			AxConverterView view = new AxConverterView();
			AxConverterViewEventMulticaster sink = new AxConverterViewEventMulticaster(view);
			// A separate counter for Modified. Together with raised, it shows that each sink
			// method raised its own event, not that one event fired twice.
			int modified = 0;
			view.Modified += (sender, e) =>
			{
				this.Raised(view, sender);
				modified++;
			};
			// ResetApplied has no arguments to check, so its handler only verifies the sender and
			// counts the call.
			view.ResetApplied += (sender, e) => this.Raised(view, sender);
			sink.Modified();
			sink.ResetApplied();
			Assert.Equal(1, modified);
			Assert.Equal(2, this.raised);
		}

		[Fact]
		public void ConvertersViewNotificationsReachItsEvents()
		{
			AxConvertersView view = new AxConvertersView();
			AxConvertersViewEventMulticaster sink = new AxConvertersViewEventMulticaster(view);
			object converter = new object();
			string displayName = "TIFF";
			bool adding = true;
			// Before any handler is attached, the display name must come back unchanged, just as
			// the cancel flag does.
			sink.AddConverter(converter, "tiff", ref displayName, ref adding);
			Assert.Equal("TIFF", displayName);
			Assert.True(adding);

			view.AddConverter += (sender, e) =>
			{
				this.Raised(view, sender);
				Assert.Same(converter, e.converter);
				Assert.Equal("tiff", e.converterName);
				e.displayName = "TIFF image";
				e.cancel = false;
			};
			view.SelectConverter += (sender, e) =>
			{
				this.Raised(view, sender);
				Assert.Same(converter, e.converter);
				Assert.Equal("tiff", e.converterName);
			};
			view.CloneConverter += (sender, e) =>
			{
				this.Raised(view, sender);
				Assert.Equal("clone", e.converterName);
				e.cancel = true;
			};
			view.RemoveConverter += (sender, e) =>
			{
				this.Raised(view, sender);
				Assert.Equal("remove", e.converterName);
				e.cancel = true;
			};
			view.EditConverter += (sender, e) =>
			{
				this.Raised(view, sender);
				Assert.Same(converter, e.converter);
				Assert.Equal("edit", e.converterName);
				e.cancel = true;
			};
			// All three start false; the Clone, Remove and Edit handlers each set cancel to true.
			bool cloning = false;
			bool removing = false;
			bool editing = false;
			sink.AddConverter(converter, "tiff", ref displayName, ref adding);
			sink.SelectConverter(converter, "tiff");
			sink.CloneConverter(converter, "clone", ref cloning);
			sink.RemoveConverter(converter, "remove", ref removing);
			sink.EditConverter(converter, "edit", ref editing);
			Assert.Equal("TIFF image", displayName);
			Assert.False(adding);
			Assert.True(cloning);
			Assert.True(removing);
			Assert.True(editing);
			Assert.Equal(5, this.raised);
		}

		[Fact]
		public void WFInfoViewNotificationsReachItsEvents()
		{
			AxWFInfoView view = new AxWFInfoView();
			AxWFInfoViewEventMulticaster sink = new AxWFInfoViewEventMulticaster(view);
			string text = "Page skipped";
			// With no DisplayString handler, the sink must leave the caller's text as it was.
			sink.DisplayString(5, ref text);
			Assert.Equal("Page skipped", text);

			view.SetSeverity += (sender, e) =>
			{
				this.Raised(view, sender);
				Assert.Equal((WFINFOVIEWSEVERITY)2, e.severity);
			};
			view.DisplayString += (sender, e) =>
			{
				this.Raised(view, sender);
				Assert.Equal(5, e.code);
				Assert.Equal("Page skipped", e.text);
				// Only this handler changes text, so the assertion that follows proves the new
				// text is copied back into the ref parameter.
				e.text = "Blank page skipped";
			};
			sink.SetSeverity((WFINFOVIEWSEVERITY)2);
			sink.DisplayString(5, ref text);
			Assert.Equal("Blank page skipped", text);
			// Two handlers and two sink calls; the earlier DisplayString call ran before
			// subscription and is not counted.
			Assert.Equal(2, this.raised);
		}
	}
}
