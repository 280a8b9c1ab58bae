/*
 * Two blocks wrap GetComponentsInChildren on an AudioListener, one taking only a Type and one also
 * taking includeInactive. Both follow the same sequence: validate the listener input, report a
 * missing one through errorMessage and the Error trigger, otherwise store the Component array,
 * copy each named input to its matching output and fire the default trigger.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription(@"AudioListener.GetComponentsInChildren()

Input parameters:
 - AudioListener Instance (AudioListener)
 - t (Type)

Output parameters:
 - t (Type)
 - result (Component[])
")]
	[VisualLogicBlock("GetComponentsInChildren", "UnityEngine/AudioListener",
		ParentName = "[Inherited] AudioListener Do")]
	[Obsolete]
	public class AudioListenerGetComponentsInChildrenDo : LogicBlock
	{
		public Variable AudioListenerIn;
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		[Parameter(VariableType.Input, typeof(Type), Name = "t")]
		public Variable tIn;

		[Parameter(VariableType.Output, typeof(Type), Name = "t")]
		public Variable tOut;

		[Parameter(VariableType.Output, typeof(Component[]), Name = "result")]
		public Variable result;


		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			// A null, non-listener or destroyed listener all fail this test; returning early
			// leaves result and tOut holding whatever the previous run wrote.
			var instance = AudioListenerIn.Value as AudioListener;
			if (instance == null)
			{
				errorMessage.Value = "AudioListener Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// Unity searches the listener's own GameObject and its descendants; this overload
			// skips inactive children.
			result.Value = instance.GetComponentsInChildren((Type)tIn.Value);
			tOut.Value = tIn.Value;
			ActivateTrigger();
		}
	} // end of class AudioListenerGetComponentsInChildrenDo

	/// <summary>
	/// Same block as the one above, plus an includeInactive input that is forwarded to Unity and
	/// echoed to its own output.
	/// </summary>
	[VisualLogicBlockDescription(@"AudioListener.GetComponentsInChildren()

Input parameters:
 - AudioListener Instance (AudioListener)
 - t (Type)
 - includeInactive (Boolean)

Output parameters:
 - t (Type)
 - includeInactive (Boolean)
 - result (Component[])
")]
	[VisualLogicBlock("GetComponentsInChildren", "UnityEngine/AudioListener",
		ParentName = "[Inherited] AudioListener Do")]
	[Obsolete]
	public class AudioListenerGetComponentsInChildrenDo1 : LogicBlock
	{
		public Variable AudioListenerIn;
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		[Parameter(VariableType.Input, typeof(Type), Name = "t")]
		public Variable tIn;

		[Parameter(VariableType.Output, typeof(Type), Name = "t")]
		public Variable tOut;

		[Parameter(VariableType.Input, typeof(bool), Name = "includeInactive")]
		public Variable includeInactiveIn;

		[Parameter(VariableType.Output, typeof(bool), Name = "includeInactive")]
		public Variable includeInactiveOut;

		[Parameter(VariableType.Output, typeof(Component[]), Name = "result")]
		public Variable result;


		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			var instance = AudioListenerIn.Value as AudioListener;
			if (instance == null)
			{
				errorMessage.Value = "AudioListener Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// (bool) unboxes the input, so an unset or non-boolean includeInactive throws before
			// any output is written; true makes Unity also return components under inactive child
			// objects.
			result.Value = instance.GetComponentsInChildren((Type)tIn.Value, (bool)includeInactiveIn.Value);
			tOut.Value = tIn.Value;
			includeInactiveOut.Value = includeInactiveIn.Value;
			ActivateTrigger();
		}
	} // end of class AudioListenerGetComponentsInChildrenDo1

} // end of namespace
