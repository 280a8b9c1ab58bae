/*
 * Returns the Unity instance ID of a Texture2D as an int in result and reports an empty or
 * wrong-typed input through the Error trigger; the class is marked System.Obsolete, so code that
 * references it gets a compiler warning.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[System.Obsolete]
	[VisualLogicBlockDescription(@"Texture2D.GetInstanceID()

Input parameters:
 - Texture2D Instance (Texture2D)

Output parameters:
 - result (Int32)
")]
	[VisualLogicBlockAttribute("GetInstanceID", "UnityEngine/Texture2D", ParentName = "[Inherited] Texture2D Do")]
	public class Texture2DGetInstanceIDDo : LogicBlock
	{
		public Variable Texture2DIn;

		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		[Parameter(VariableType.Output, typeof(int), Name = "result")]
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		[EntryTrigger]
		public void In()
		{
			var instance = Texture2DIn.Value as Texture2D;
			if (instance == null)
			{
				errorMessage.Value = "Texture2D Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// The ID identifies this object within the running session and is not a stable value
			// to save between runs.
			result.Value = instance.GetInstanceID();
			ActivateTrigger();
		}
	}
}
