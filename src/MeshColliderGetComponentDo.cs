/*
 * Exposes MeshCollider.GetComponent(Type) as a block. Once the input is confirmed to be a live
 * MeshCollider, In looks up a component of the given type on the same game object and stores it in
 * result, or null when none is attached. It then echoes the type and fires a trigger.
 */
using System;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	///  <para>Returns the component of Type type if the game object has one attached, null if it doesn't.</para>
	/// </summary>
	[VisualLogicBlockDescriptionAttribute(@"MeshCollider.GetComponent()

Input parameters:
 - MeshCollider Instance (MeshCollider)
 - type (Type)

Output parameters:
 - type (Type)
 - result (Component)
")]
	[VisualLogicBlockAttribute("GetComponent", "UnityEngine/MeshCollider", ParentName = "[Inherited] MeshCollider Do")]
	[Obsolete]
	public class MeshColliderGetComponentDo : LogicBlock
	{
		public Variable MeshColliderIn;

		[Parameter(VariableType.Out, typeof(System.String), Name = "Error Message")]
		public Variable errorMessage;

		[Parameter(VariableType.In, typeof(System.Type), Name = "type")]
		public Variable typeIn;
		[Parameter(VariableType.Out, typeof(System.Type), Name = "type")]
		public Variable typeOut;
		[Parameter(VariableType.Out, typeof(UnityEngine.Component), Name = "result")]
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
			// Unity's overloaded == makes a destroyed collider compare equal to null, so a
			// destroyed collider also goes to Error.
			var isNull = MeshCollider == null;
			if (isNull)
			{
				errorMessage.Value = ("MeshCollider Instance is NULL");

				ActivateTrigger("Error");
				return;
			}

			// typeIn must hold a System.Type. This reference cast passes a null value through
			// unchanged.
			result.Value = (MeshCollider.GetComponent((System.Type)typeIn.Value));

			typeOut.Value = (typeIn.Value);

			ActivateTrigger();
		}
	}
}
