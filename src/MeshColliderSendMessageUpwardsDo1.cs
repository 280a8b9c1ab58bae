/*
 * Exposes the two-argument MeshCollider.SendMessageUpwards. In checks that the input is a
 * MeshCollider, then has Unity call the named method with value on the scripts of its game object
 * and its ancestors. It echoes both inputs, stores the collider in result and fires a trigger.
 */
using System;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[Obsolete]
	[VisualLogicBlockDescriptionAttribute(@"MeshCollider.SendMessageUpwards()

Input parameters:
 - MeshCollider Instance (MeshCollider)
 - methodName (String)
 - value (Object)

Output parameters:
 - methodName (String)
 - value (System.Object)
")]
	[VisualLogicBlockAttribute("SendMessageUpwards", "UnityEngine/MeshCollider", ParentName = "[Inherited] MeshCollider Do")]
	public class MeshColliderSendMessageUpwardsDo1 : LogicBlock
	{
		public Variable MeshColliderIn;

		[Parameter(VariableType.Out, typeof(System.String), Name = "Error Message")]
		public Variable errorMessage;

		[Parameter(VariableType.In, typeof(System.String), Name = "methodName")]
		public Variable methodNameIn;
		[Parameter(VariableType.Out, typeof(System.String), Name = "methodName")]
		public Variable methodNameOut;
		[Parameter(VariableType.In, typeof(System.Object), Name = "value")]
		public Variable valueIn;
		[Parameter(VariableType.Out, typeof(System.Object), Name = "value")]
		public Variable valueOut;
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			UnityEngine.MeshCollider MeshCollider;
			MeshCollider = MeshColliderIn.Value as UnityEngine.MeshCollider;
			var isNull = MeshCollider == null;
			if (isNull)
			{
				errorMessage.Value = ("MeshCollider Instance is NULL");

				ActivateTrigger("Error");
				return;
			}

			// Without an options argument Unity uses RequireReceiver. A method name that no script
			// implements therefore logs an error but does not stop this block.
			MeshCollider.SendMessageUpwards((System.String)methodNameIn.Value, (System.Object)valueIn.Value);

			methodNameOut.Value = methodNameIn.Value;
			valueOut.Value = valueIn.Value;

			// result carries the collider instance because the call itself returns nothing.
			result.Value = (MeshCollider);

			ActivateTrigger();
		}
	}
}
