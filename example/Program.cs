using System;
using AxMediumWeightVisualsLib;
using MediumWeightVisualsLib;

namespace Example
{
	/// <summary>
	/// A document view as a program uses it, with the stand-in control that AxActivator creates in
	/// place of the native one.
	/// </summary>
	public static class Program
	{
		public static void Main()
		{
			AxDocumentView view = new AxDocumentView();
			AxActivator.Activate(view);
			object invoice = view.Add("invoice.tif");
			object letter = view.Add("letter.tif");
			view.SetTitle(invoice, "Invoice 117");
			Console.WriteLine("Count: " + view.Count);
			Console.WriteLine("Current: " + view.Current);
			Console.WriteLine("Titles: " + view.GetTitle(invoice) + ", " + view.GetTitle(letter));

			// The control asks before it removes pages; this handler says no.
			view.RemovePages += (sender, e) => e.cancel = true;
			AxDocumentViewEventMulticaster sink = new AxDocumentViewEventMulticaster(view);
			bool cancel = false;
			sink.RemovePages(letter, ref cancel);
			Console.WriteLine("RemovePages cancel sent back to the control: " + cancel);
		}
	}
}
