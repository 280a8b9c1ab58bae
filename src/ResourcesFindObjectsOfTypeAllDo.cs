/*
 * Wraps Resources.FindObjectsOfTypeAll as a block. When In runs, it casts the type input, stores
 * the returned Object[] in result, copies the input type to typeOut and then fires the triggers.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("FindObjectsOfTypeAll", "UnityEngine/Resources", ParentName = "Resources Do")]
	[VisualLogicBlockDescription(
	@"Resources.FindObjectsOfTypeAll()

Input parameters:
 - type (Type)

Output parameters:
 - type (Type)
 - result (Object[])
")]
	public class ResourcesFindObjectsOfTypeAllDo : LogicBlock
	{

		[Parameter(VariableType.In, typeof(Type), Name = "type")]
		public Variable typeIn;

		[Parameter(VariableType.Out, typeof(Type), Name = "type")]
		public Variable typeOut;

		public Variable result;



		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}



		/// <summary>
		/// Static method that returns all assets that are currently loaded into memory.
		/// Reference:
		/// https://docs.unity3d.com/ScriptReference/Resources.FindObjectsOfTypeAll.html
		/// </summary>
		[EntryTrigger]
		public void In()
		{
			// Unity's call also returns inactive objects and loaded assets of that type, not only
			// active scene objects. If typeIn does not hold a Type, the cast throws before result
			// or typeOut changes.
			result.Value = Resources.FindObjectsOfTypeAll((Type)typeIn.Value);

			typeOut.Value = typeIn.Value;

			this.ActivateTrigger();
			this.ActivateCustomTriggers();
		}



		#region customtriggers
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
		#endregion
	}
}
