/*
 * Checks that the ten wrappers refuse use while no control is attached. Each wrapper is created
 * without AxActivator, and every public property get and set, and every public non-accessor method
 * it declares, is called through reflection with default arguments. Each call must throw
 * TargetInvocationException wrapping AxHost.InvalidActiveXStateException whose text names the kind
 * of access and the member. BackColor is skipped there and then checked to hold a value with no
 * control.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using AxMediumWeightVisualsLib;
using Xunit;

namespace AxMediumWeightVisualsLib.Tests
{
	public class GuardTests
	{
		private static readonly Type[] Wrappers =
		{
			typeof(AxDocumentView), typeof(AxThumbnailView), typeof(AxDetailView), typeof(AxCharacterBar), typeof(AxFontView),
			typeof(AxFormView), typeof(AxSettingView), typeof(AxConverterView), typeof(AxConvertersView), typeof(AxWFInfoView),
		};

		[Fact]
		public void EveryMemberThrowsUntilTheControlExists()
		{
			int guarded = 0;
			foreach (Type wrapper in Wrappers)
			{
				AxHost host = (AxHost)Activator.CreateInstance(wrapper);
				foreach (PropertyInfo property in wrapper.GetProperties(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly))
				{
					if (property.Name == "BackColor")
					{
						continue;
					}
					AssertThrows("PropertyGet:" + property.Name, () => property.GetValue(host));
					guarded++;
					if (property.CanWrite)
					{
						AssertThrows("PropertySet:" + property.Name, () => property.SetValue(host, DefaultOf(property.PropertyType)));
						guarded++;
					}
				}
				foreach (MethodInfo method in wrapper.GetMethods(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly).Where(m => !m.IsSpecialName))
				{
					object[] arguments = method.GetParameters().Select(p => DefaultOf(p.ParameterType)).ToArray();
					// Mono's ToString names the MethodInvoke kind "Invoke".
					AssertThrows("Invoke:" + method.Name, () => method.Invoke(host, arguments));
					guarded++;
				}
			}
			// This is the sum over all ten wrappers, so adding or removing a declared member, or a
			// setter, changes it.
			Assert.Equal(174, guarded);

			AxDetailView detail = new AxDetailView();
			detail.BackColor = Color.Teal;
			Assert.Equal(Color.Teal, detail.BackColor);
		}

		private static void AssertThrows(string expected, Action access)
		{
			TargetInvocationException thrown = Assert.Throws<TargetInvocationException>(access);
			Assert.IsType<AxHost.InvalidActiveXStateException>(thrown.InnerException);
			Assert.Equal(expected, thrown.InnerException.ToString());
		}

		private static object DefaultOf(Type type)
		{
			// Ref and out parameters have by-ref types, so the default comes from their element
			// type: a zeroed instance for value types, null for reference types.
			Type valueType = type.IsByRef ? type.GetElementType() : type;
			return valueType.IsValueType ? Activator.CreateInstance(valueType) : null;
		}
	}
}
