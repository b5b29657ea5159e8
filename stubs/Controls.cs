// Plain stand-ins for the ten native ActiveX controls of the MediumWeightVisualsLib type library,
// which can't be had here. Each keeps what it is given and has no fixed answers; its Guid is the
// CLSID of the control it stands in for, which AxActivator creates it by.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace MediumWeightVisualsLib
{
	/// <summary>
	/// What every control does alike: it keeps the attached object, and toggles commands.
	/// </summary>
	public abstract class StandInControl<TCommand>
	{
		private readonly HashSet<TCommand> toggled = new HashSet<TCommand>();

		/// <summary>
		/// The object handed to Attach; null while none is.
		/// </summary>
		public object Attached { get; private set; }

		protected virtual bool Enabled
		{
			get { return this.Attached != null; }
		}

		public void Attach(object document)
		{
			this.Attached = document;
		}

		public void Detach()
		{
			this.Attached = null;
		}

		public void GetCommandState(TCommand command, out bool @checked, out bool enabled)
		{
			@checked = this.toggled.Contains(command);
			enabled = this.Enabled;
		}

		public void ExecuteCommand(TCommand command)
		{
			if (!this.toggled.Remove(command))
			{
				this.toggled.Add(command);
			}
		}
	}

	[Guid("85abedf4-5514-4e6e-8f39-80eb4b90ef7c")]
	public class ThumbnailViewClass : StandInControl<THUMBNAILVIEWCOMMAND>, ThumbnailView
	{
		public UNITTYPE MeasurementUnits { get; set; }
		public bool EnableAlphaBlend { get; set; }
		public bool EnableTooltips { get; set; }
		public bool BorderVisible { get; set; }
		public uint BackgroundColor { get; set; }
		public bool EnableMulticolumn { get; set; }
		public bool EnablePageDrag { get; set; }
		public bool EnablePageDropFromSameDocument { get; set; }
		public bool EnablePageDropFromOtherDocument { get; set; }
		public uint IconBackgroundColor { get; set; }
		public bool OneClickActivate { get; set; }

		public void UpdateCtrl()
		{
		}
	}

	/// <summary>
	/// Shows its documents as a thumbnail view does its pages, and keeps a thumbnail view of its own.
	/// </summary>
	[Guid("8a731c9d-0d46-49ec-b769-4d507b9a9259")]
	public class DocumentViewClass : ThumbnailViewClass, IDocumentView
	{
		public class Document
		{
			public string Name;
			public string Title;
		}

		private readonly List<Document> documents = new List<Document>();

		private Document current;

		public ThumbnailView ThumbnailView { get; } = new ThumbnailViewClass();

		public int Count
		{
			get { return this.documents.Count; }
		}

		public int Current
		{
			get { return this.documents.IndexOf(this.current); }
		}

		public object Add(string name)
		{
			Document document = new Document { Name = name, Title = name };
			this.documents.Add(document);
			this.current = document;
			return document;
		}

		public void Remove(object document, bool close)
		{
			this.documents.Remove((Document)document);
		}

		public void DetachAll(bool closeAll)
		{
			this.documents.Clear();
		}

		public void Select(object document)
		{
			this.current = (Document)document;
		}

		public string GetTitle(object document)
		{
			return ((Document)document).Title;
		}

		public void SetTitle(object document, string title)
		{
			((Document)document).Title = title;
		}
	}

	[Guid("2550a3f1-1874-4447-bfc1-9c010aee5469")]
	public class DetailViewClass : StandInControl<DETAILVIEWCOMMAND>, IDetailView
	{
		public DETAILVIEWCOLUMNORDER Columns { get; set; }
		public bool EnablePageDrag { get; set; }
		public bool EnablePageDropSameDoc { get; set; }
		public bool EnablePageDropOtherDoc { get; set; }
		public uint BackColor { get; set; }
		public uint TextColor { get; set; }
		public bool BorderVisible { get; set; }
		public bool EnableTooltips { get; set; }
	}

	[Guid("db5e68fd-6fea-47e1-a63b-0d71881b3bd7")]
	public class CharacterBarClass : StandInControl<CHARACTERBARCOMMAND>, ICharacterBar
	{
		/// <summary>
		/// Height of one row of characters, in pixels.
		/// </summary>
		public const int RowHeight = 24;

		public bool Bar { get; set; }
		public int BarLineCount { get; set; }
		public CHARACTERBARVISIBILITY Visibility { get; set; }
		public CHARACTERBARLOCK Lock { get; set; }
		public bool SupportedCharactersOnly { get; set; }
		public Array CharacterSets { get; set; }
		public string RecentCharacters { get; set; }

		public int LineHeight(int lineCount, CHARACTERBARALIGNMENT alignment)
		{
			return lineCount * RowHeight;
		}

		public void GetBarSize(ref int width, ref int height, CHARACTERBARALIGNMENT alignment, bool commit)
		{
			height = this.LineHeight(this.BarLineCount, alignment);
		}

		public void RefreshCharacters()
		{
		}
	}

	[Guid("eaa58a76-f26b-4df5-a8e6-6385073c6274")]
	public class FontViewClass : StandInControl<FONTVIEWCOMMAND>, IFontView
	{
		public bool BorderVisible { get; set; }
	}

	[Guid("0dca7928-ec4f-4714-9985-e0f827330607")]
	public class FormViewClass : StandInControl<FORMVIEWCOMMAND>, IFormView
	{
		public bool BorderVisible { get; set; }
		public int Selection { get; set; }

		/// <summary>
		/// The object handed to AttachEngine; null while none is.
		/// </summary>
		public object Engine { get; private set; }

		protected override bool Enabled
		{
			get { return base.Enabled || this.Engine != null; }
		}

		public void AttachEngine(object engine)
		{
			this.Engine = engine;
		}

		public void DetachEngine()
		{
			this.Engine = null;
		}
	}

	[Guid("a090a7c5-d0a6-4417-b433-cb7dfb961a01")]
	public class SettingViewClass : StandInControl<SETTINGVIEWCOMMAND>, ISettingView
	{
		public bool BorderVisible { get; set; }
		public bool Hexadecimal { get; set; }
		public bool ShowHiddens { get; set; }
		public bool UserShowHiddens { get; set; }
		public string Root { get; set; }
		public bool ShowNumericEnums { get; set; }
	}

	[Guid("53a33a76-d9de-41e4-bf50-aab630166067")]
	public class ConverterViewClass : StandInControl<CONVERTERVIEWCOMMAND>, IConverterView
	{
		public bool BorderVisible { get; set; }
		public bool Dirty { get; set; }
		public bool IncludeStandardProperties { get; set; }

		public void Reset()
		{
			this.Dirty = false;
		}

		public void Renew()
		{
			this.Dirty = false;
		}
	}

	/// <summary>
	/// Lists the converters of the attached IDictionary, by name.
	/// </summary>
	[Guid("bb962f5e-1d2c-4a99-a5d8-7e627abef80a")]
	public class ConvertersViewClass : StandInControl<CONVERTERSVIEWCOMMAND>, IConvertersView
	{
		public bool BorderVisible { get; set; }
		public string Selected { get; set; }

		public object SelectedConverter
		{
			get
			{
				IDictionary converters = this.Attached as IDictionary;
				return converters == null || this.Selected == null ? null : converters[this.Selected];
			}
		}
	}

	[Guid("8c74d197-938c-4e72-bc53-5fdf8acbf190")]
	public class WFInfoViewClass : StandInControl<WFINFOVIEWCOMMAND>, IWFInfoView
	{
		public bool BorderVisible { get; set; }
		public WFINFOVIEWCOLUMNORDER Columns { get; set; }
		public bool Errors { get; set; }
		public bool Warnings { get; set; }
		public bool Info { get; set; }
		public bool Buttons { get; set; }
		public bool Progress { get; set; }

		/// <summary>
		/// Set by whoever plays the control, as the native control sets it from its workflow.
		/// </summary>
		public WFINFOVIEWSEVERITY Severity { get; set; }
	}
}
