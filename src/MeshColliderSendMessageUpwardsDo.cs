/*
 * Exposes MeshCollider.SendMessageUpwards with options. In checks that the input is a
 * MeshCollider, then has Unity call the named method, passing value, on the scripts of its game
 * object and of every ancestor. It copies all three inputs to their outputs, stores the collider
 * in result and fires a trigger.
 */
using System;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[Obsolete]
	[VisualLogicBlockAttribute("SendMessageUpwards", "UnityEngine/MeshCollider", ParentName = "[Inherited] MeshCollider Do")]
	[VisualLogicBlockDescriptionAttribute(@"MeshCollider.SendMessageUpwards()

Input parameters:
 - MeshCollider Instance (MeshCollider)
 - methodName (String)
 - value (Object)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - value (System.Object)
 - options (SendMessageOptions)
")]
	public class MeshColliderSendMessageUpwardsDo : LogicBlock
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
		[Parameter(VariableType.In, typeof(UnityEngine.SendMessageOptions), Name = "options")]
		public Variable optionsIn;
		[Parameter(VariableType.Out, typeof(UnityEngine.SendMessageOptions), Name = "options")]
		public Variable optionsOut;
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
				// Returning before the call means none of the outputs, result included, change on
				// this path.
				errorMessage.Value = ("MeshCollider Instance is NULL");

				ActivateTrigger("Error");
				return;
			}

			// optionsIn must hold a boxed SendMessageOptions. With RequireReceiver, Unity logs an
			// error when no script along the chain has the method, while DontRequireReceiver stays
			// silent.
			MeshCollider.SendMessageUpwards((System.String)methodNameIn.Value, (System.Object)valueIn.Value, (UnityEngine.SendMessageOptions)optionsIn.Value);

			methodNameOut.Value = methodNameIn.Value;
			valueOut.Value = valueIn.Value;
			optionsOut.Value = optionsIn.Value;

			// result receives the collider itself rather than a return value, because
			// SendMessageUpwards returns nothing. Later blocks can reuse the instance from here.
			result.Value = (MeshCollider);

			ActivateTrigger();
		}
	}
}
