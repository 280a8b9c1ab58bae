/*
 * Path-only variant of ResourcesLoadAllDo: In loads every asset under the path, whatever its type,
 * into result, copies the path to pathOut and then fires the triggers.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("LoadAll", "UnityEngine/Resources", ParentName = "Resources Do")]
	[VisualLogicBlockDescription(
	@"Resources.LoadAll()

Input parameters:
 - path (String)

Output parameters:
 - path (String)
 - result (Object[])
")]
	public class ResourcesLoadAllDo1 : LogicBlock
	{
		public Variable pathIn;

		public Variable pathOut;

		public Variable result;



		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}



		/// <summary>
		/// Static method that iterates over all the resources at the given path.
		/// https://docs.unity3d.com/ScriptReference/Resources.LoadAll.html
		/// </summary>
		[EntryTrigger]
		public void In()
		{

			// Without a type filter the array can mix asset types, so consumers must check each
			// element's type before casting it.
			result.Value = Resources.LoadAll((string)pathIn.Value);

			pathOut.Value = pathIn.Value;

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
