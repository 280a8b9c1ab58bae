/*
 * Wraps the path-and-type overload of Resources.LoadAll. When In runs, it loads every asset of the
 * given type under the path into result, copies the path and type to their outputs and then fires
 * the triggers; ResourcesLoadAllDo1 is the path-only variant.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks {

	[VisualLogicBlock("LoadAll", "UnityEngine/Resources", ParentName = "Resources Do")]
	[VisualLogicBlockDescription(
	@"Resources.LoadAll()

Input parameters:
 - path (String)
 - type (Type)

Output parameters:
 - path (String)
 - type (Type)
 - result (Object[])
")]
	public class ResourcesLoadAllDo : LogicBlock 
	{
		
		public Variable pathIn;
		
		public Variable pathOut;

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
		/// Static method that iterates over all the resources at the given path with the given type
		/// function uploaded into memory.
		/// https://docs.unity3d.com/ScriptReference/Resources.LoadAll.html
		/// </summary>
		[EntryTrigger]
		public void In()
		{
			// The path is relative to a Resources folder, so "Enemies" loads from an Enemies
			// subfolder inside it. Only assets assignable to typeIn end up in the array.
			result.Value = Resources.LoadAll((string)pathIn.Value, (Type)typeIn.Value);

			pathOut.Value = pathIn.Value;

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
