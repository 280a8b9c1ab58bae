/*
 * Reads the uv1 property of the Mesh on MeshIn and places it on uv1Out whenever In is triggered.
 * If MeshIn does not hold a live Mesh, errorMessage receives a fixed text and Error fires instead
 * of the parameterless trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescriptionAttribute("Return uv1 (Vector2[]) property of Mesh")]
	[VisualLogicBlockAttribute("uv1", "UnityEngine/Mesh", ParentName = "Mesh Get")]
	public class Meshuv1Get : LogicBlock
	{
		// Entry Port Parameters
	[Parameter(VariableType.Input, typeof(UnityEngine.Mesh), Name = "Mesh")]
	public Variable MeshIn;
	[Parameter(VariableType.Output, typeof(UnityEngine.Vector2[]), Name = "uv1")]
	public Variable uv1Out;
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

			// This line is reached only after the null check, so mesh is never null here.
			uv1Out.Value = mesh.uv1;
			ActivateTrigger();
		}
	}
	
}
