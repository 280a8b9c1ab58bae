/*
 * Puts the vertices of the Mesh on MeshIn onto verticesOut as a Vector3 array when In is
 * triggered. A missing, destroyed or non-Mesh input instead sets errorMessage and fires the Error
 * trigger, returning without output.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("vertices", "UnityEngine/Mesh", ParentName = "Mesh Get")]
	[VisualLogicBlockDescriptionAttribute("Return vertices (Vector3[]) property of Mesh")]
	public class MeshverticesGet : LogicBlock
	{
		// Entry Port Parameters
	[Parameter(VariableType.Input, typeof(UnityEngine.Mesh), Name = "Mesh")]
	public Variable MeshIn;
	[Parameter(VariableType.Output, typeof(UnityEngine.Vector3[]), Name = "vertices")]
	public Variable verticesOut;
		// Output Port Parameters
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

			// This is written before the trigger call so that blocks following this one read the
			// current vertex positions.
			verticesOut.Value = mesh.vertices;
			ActivateTrigger();
		}
	}
	
}
