/*
 * Looks up a component on the collider's game object by a type name given as a string. In checks
 * the collider, calls GetComponent(string) and stores the component or null in result. It then
 * echoes the name and fires a trigger.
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
 - type (String)

Output parameters:
 - type (String)
 - result (Component)
")]
	[VisualLogicBlockAttribute("GetComponent", "UnityEngine/MeshCollider", ParentName = "[Inherited] MeshCollider Do")]
	[Obsolete]
	public class MeshColliderGetComponentDo1 : LogicBlock
	{
		public Variable MeshColliderIn;

		[Parameter(VariableType.Out, typeof(System.String), Name = "Error Message")]
		public Variable errorMessage;

		[Parameter(VariableType.In, typeof(System.String), Name = "type")]
		public Variable typeIn;
		[Parameter(VariableType.Out, typeof(System.String), Name = "type")]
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
			var isNull = MeshCollider == null;
			if (isNull)
			{
				// Error Message is written only on this path, so a successful run leaves any
				// earlier text in place.
				errorMessage.Value = ("MeshCollider Instance is NULL");

				ActivateTrigger("Error");
				return;
			}

			// A name that matches no attached component type yields null in result. The block
			// still leaves through the normal trigger rather than Error.
			result.Value = (MeshCollider.GetComponent((System.String)typeIn.Value));

			typeOut.Value = (typeIn.Value);

			ActivateTrigger();
		}
	}
}
