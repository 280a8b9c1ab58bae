/*
 * Two blocks read and set the velocityUpdateMode of a Unity AudioSource, carrying it as an
 * AudioVelocityUpdateMode enum value. Each registers Exit and Error triggers. On entry the input
 * is resolved to an AudioSource; a missing, destroyed or wrong-typed value writes a message to the
 * error parameter and fires Error. Otherwise the getter publishes the mode, and the setter assigns
 * the incoming mode and forwards the same component before firing the unnamed trigger.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("velocityUpdateMode", "UnityEngine/AudioSource", ParentName = "AudioSource Get")]
	[VisualLogicBlockDescription("Return velocityUpdateMode (AudioVelocityUpdateMode) property of AudioSource")]
	public class AudioSourcevelocityUpdateModeGet : LogicBlock
	{
		public Variable AudioSourceIn;
		public Variable velocityupdatemodeOut;
		[Parameter(VariableType.Data, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			bool input = true;
			// The as-cast gives null for non-AudioSource values, and Unity's != operator also
			// reports a destroyed component as null.
			AudioSource AudioSourceIn1 = AudioSourceIn.Value as AudioSource;
			bool r1 = AudioSourceIn1 != null;
			if (r1 == false)
			{
				errorMessage.Value = "AudioSource is NULL";
				ActivateTrigger("Error");
				return;
			}
			if (r1 != input)
			{
				return;
			}

			// The mode is stored in the output as an enum value rather than a plain integer.
			velocityupdatemodeOut.Value = AudioSourceIn1.velocityUpdateMode;

			ActivateTrigger();
		}
	}

	[VisualLogicBlock("velocityUpdateMode", "UnityEngine/AudioSource", ParentName = "AudioSource Set")]
	[VisualLogicBlockDescription("Sets velocityUpdateMode (AudioVelocityUpdateMode) property of AudioSource")]
	public class AudioSourcevelocityUpdateModeSet : LogicBlock
	{
		public Variable AudioSourceIn;
		public Variable velocityUpdateModeIn;
		public Variable AudioSourceOut;
		[Parameter(VariableType.Data, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			bool input = true;
			AudioSource AudioSourceIn1 = AudioSourceIn.Value as AudioSource;
			bool r1 = AudioSourceIn1 != null;
			if (r1 == false)
			{
				errorMessage.Value = "AudioSource is NULL";
				ActivateTrigger("Error");
				return;
			}
			if (r1 != input)
			{
				return;
			}

			// The input is cast to the enum type, so it needs to hold an AudioVelocityUpdateMode
			// value; a string naming a mode does not pass this cast.
			AudioSourceIn1.velocityUpdateMode = (AudioVelocityUpdateMode)velocityUpdateModeIn.Value;
			AudioSourceOut.Value = AudioSourceIn1;

			ActivateTrigger();
		}
	}
}
