/*
 * Writes a Vector3 into a SphereCollider's center and passes the same collider on through
 * SphereColliderOut, or reports an empty or wrong-typed collider through the Error trigger.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Sets center (Vector3) property of SphereCollider")]
	[VisualLogicBlockAttribute("center", "UnityEngine/SphereCollider", ParentName = "SphereCollider Set")]
	public class SphereCollidercenterSet : LogicBlock
	{
		public Variable SphereColliderIn;

		[Parameter(VariableType.Input, typeof(Vector3), Name = "center")]
		public Variable centerIn;

		public Variable SphereColliderOut;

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
				// The unboxing cast throws if centerIn holds null or a non-Vector3 value, and that
				// exception leaves In before SphereColliderOut is set or any trigger fires.
				instance.center = (Vector3)centerIn.Value;
			SphereColliderOut.Value=instance;
		ActivateTrigger();
			}
		}
	}
}
