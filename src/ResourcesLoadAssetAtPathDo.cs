/*
 * Wraps Resources.LoadAssetAtPath. When In runs, it passes assetPath and type to Unity, stores the
 * returned object in result, echoes both inputs to their outputs and then fires the triggers.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{

	[VisualLogicBlock("LoadAssetAtPath", "UnityEngine/Resources", ParentName = "Resources Do")]
	[VisualLogicBlockDescription(
		@"Resources.LoadAssetAtPath()

Input parameters:
 - assetPath (String)
 - type (Type)

Output parameters:
 - assetPath (String)
 - type (Type)
 - result (UnityEngine.Object)
")]
	public class ResourcesLoadAssetAtPathDo : LogicBlock
	{
		public Variable assetPathIn;

		/// <summary>
		/// The echo of assetPathIn is set only after the load call returns.
		/// </summary>
		public Variable assetPathOut;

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
		/// Static method Load asset at assetPath.
		/// https://docs.unity3d.com/ScriptReference/Resources.LoadAssetAtPath.html
		/// </summary>
		[EntryTrigger]
		public void In()
		{

			// Each input is cast before the call, so a wrong-typed input throws before result or
			// either echo is written, and no trigger fires.
			result.Value = Resources.LoadAssetAtPath((string)assetPathIn.Value, (Type)typeIn.Value);

			assetPathOut.Value = assetPathIn.Value;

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
