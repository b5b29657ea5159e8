using System;
using System.Windows.Forms;

namespace AxMediumWeightVisualsLib
{
	public delegate void _IConvertersViewEvents_AddConverterEventHandler(System.Object sender, _IConvertersViewEvents_AddConverterEvent e);
	/// <summary>
	/// These delegate signatures must match the event declarations and the Raise methods of the
	/// wrapper. Changing one without the other breaks compilation.
	/// </summary>
	public delegate void _ICharacterBarEvents_SetLineCountEventHandler(System.Object sender, _ICharacterBarEvents_SetLineCountEvent e);
	public delegate void _ICharacterBarEvents_CharacterEventHandler(System.Object sender, _ICharacterBarEvents_CharacterEvent e);
	public delegate void _ICharacterBarEvents_RangeChangedEventHandler(System.Object sender, _ICharacterBarEvents_RangeChangedEvent e);
	public delegate void _ICharacterBarEvents_RangeChangingEventHandler(System.Object sender, _ICharacterBarEvents_RangeChangingEvent e);
	/// <summary>
	/// Handlers get the same mutable event object that the multicaster reads back, so writing its
	/// cancel field is how they veto a range.
	/// </summary>
	public delegate void _ICharacterBarEvents_AddRangeEventHandler(System.Object sender, _ICharacterBarEvents_AddRangeEvent e);
}
