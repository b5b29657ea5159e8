// Stand-in for COM's creation of a native control, which Windows' COM host does for AxHost and
// Mono's AxHost can't: it creates the stand-in control of stubs/Controls.cs instead.
using System;
using System.Reflection;
using System.Windows.Forms;

namespace MediumWeightVisualsLib
{
	public static class AxActivator
	{
		/// <summary>
		/// Creates the stand-in control whose Guid is the host's CLSID, hands it to the host's ocx
		/// field as AttachInterfaces would have, and returns it.
		/// </summary>
		public static object Activate(AxHost host)
		{
			AxHost.ClsidAttribute clsid = (AxHost.ClsidAttribute)Attribute.GetCustomAttribute(host.GetType(), typeof(AxHost.ClsidAttribute));
			Guid guid = new Guid(clsid.Value);
			Type type = Array.Find(typeof(AxActivator).Assembly.GetTypes(), t => !t.IsAbstract && t.GUID == guid);
			object control = Activator.CreateInstance(type);
			host.GetType().GetField("ocx", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(host, control);
			return control;
		}
	}
}
