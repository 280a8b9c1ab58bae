/*
 * Reads a SphereCollider's local center into centerOut: In casts the input, reports an empty or
 * wrong-typed value through the Error trigger, and otherwise copies center and fires the default
 * trigger.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return center (Vector3) property of SphereCollider")]
	[VisualLogicBlockAttribute("center", "UnityEngine/SphereCollider", ParentName = "SphereCollider Get")]
	public class SphereCollidercenterGet : LogicBlock
	{
		public Variable SphereColliderIn;

		[Parameter(VariableType.Output, typeof(Vector3), Name = "center")]
		public Variable centerOut;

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
			// The as cast gives null both for an empty input and for any value that is not a
			// SphereCollider, so both cases end on the error path.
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
				centerOut.Value = instance.center;
		ActivateTrigger();
			}
		}
	}
}
