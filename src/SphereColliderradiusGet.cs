/*
 * Reads a SphereCollider's radius into radiusOut, using the same null check and Error-trigger path
 * as the center blocks.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return radius (Single) property of SphereCollider")]
	[VisualLogicBlockAttribute("radius", "UnityEngine/SphereCollider", ParentName = "SphereCollider Get")]
	public class SphereColliderradiusGet : LogicBlock
	{
		public Variable SphereColliderIn;

		public Variable radiusOut;

		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		[EntryTrigger]
		public void In()
		{
			bool b=true;
			var instance = SphereColliderIn.Value as SphereCollider;
			bool a=instance != null;
			if(!a)
			{
				errorMessage.Value="SphereCollider is NULL";
				ActivateTrigger("Error");
				return;
			}
			else if (a==b)
			{
				// radius is a float and is stored into radiusOut before ActivateTrigger runs, so
				// the output is already set when the trigger fires.
				radiusOut.Value = instance.radius;
		ActivateTrigger();
			}
		}
	}
}
