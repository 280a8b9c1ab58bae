/*
 * Assigns the Vector2 array on uvIn to the uv property of the Mesh on MeshIn, then outputs the
 * same Mesh on MeshOut and fires the parameterless trigger. Invalid mesh input goes to
 * errorMessage and Error with no assignment.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescriptionAttribute("Sets uv (Vector2[]) property of Mesh")]
	[VisualLogicBlockAttribute("uv", "UnityEngine/Mesh", ParentName = "Mesh Set")]
	public class MeshuvSet : LogicBlock
	{
		// Entry Port Parameters
	[Parameter(VariableType.Input, typeof(UnityEngine.Mesh), Name = "Mesh")]
	public Variable MeshIn;
	[Parameter(VariableType.Input, typeof(UnityEngine.Vector2[]), Name = "uv")]
	public Variable uvIn;
		// Output Port Parameters
	[Parameter(VariableType.Output, typeof(UnityEngine.Mesh), Name = "Mesh")]
	public Variable MeshOut;
		[Parameter(VariableType.Output, typeof(String), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			//Handles cast and null checking
			UnityEngine.Mesh mesh = MeshIn.Value as UnityEngine.Mesh;
			bool isNotNull = mesh != null;

			if (!isNotNull)
			{
				errorMessage.Value = "Mesh is NULL";
				ActivateTrigger("Error");
				return;
			}

			// uvIn must carry a Vector2 array or null; any other type makes the cast throw before
			// MeshOut is set or a trigger fires.
			mesh.uv = (UnityEngine.Vector2[])uvIn.Value;
			MeshOut.Value = mesh;
			ActivateTrigger();
		}
	}
	
}
