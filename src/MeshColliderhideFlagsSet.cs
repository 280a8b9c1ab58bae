/*
 * Sets the hideFlags property of a MeshCollider. In resolves the input collider and leaves on
 * Error with a message when it is missing. Otherwise it assigns the flags, passes the collider on
 * through MeshColliderOut and fires a trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("hideFlags", "UnityEngine/MeshCollider", ParentName = "[Inherited] MeshCollider Set")]
	[Obsolete]
	[VisualLogicBlockDescriptionAttribute("Sets hideFlags (HideFlags) property of MeshCollider")]
	public class MeshColliderhideFlagsSet : LogicBlock
	{
		public Variable MeshColliderIn;

		[Parameter(VariableType.Out, typeof(System.String), Name = "Error Message")]
		public Variable errorMessage;

		[Parameter(VariableType.In, typeof(UnityEngine.HideFlags), Name = "hideFlags")]
		public Variable hideFlagsIn;
		public Variable MeshColliderOut;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			System.Boolean checkResult = true;

			UnityEngine.MeshCollider MeshCollider;
			MeshCollider = MeshColliderIn.Value as UnityEngine.MeshCollider;
			var isNotNull = MeshCollider != null;
			if (!isNotNull)
			{
				errorMessage.Value = ("MeshCollider is NULL");
				ActivateTrigger("Error");
				return;
			}

			if (isNotNull == checkResult)
			{
				// checked

				MeshCollider.hideFlags = (UnityEngine.HideFlags)hideFlagsIn.Value;

				// The collider is passed on only after the assignment has succeeded.
				MeshColliderOut.Value = (MeshCollider);

				ActivateTrigger();
			}

		}
	}
}
