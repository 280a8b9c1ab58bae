/*
 * Reads the instance ID Unity assigns to a MeshRenderer object and writes it to the int result
 * output. A missing or non-MeshRenderer input instead sets errorMessage and fires Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks {
		[VisualLogicBlockDescription(@"MeshRenderer.GetInstanceID()

Input parameters:
 - MeshRenderer Instance (MeshRenderer)

Output parameters:
 - result (Int32)
")]
	    [VisualLogicBlockAttribute("GetInstanceID", "UnityEngine/MeshRenderer", ParentName="[Inherited] MeshRenderer Do")]
	    [Obsolete()]
		public class MeshRendererGetInstanceIDDo : LogicBlock
		{
			public Variable MeshRendererIn;
			[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
			public Variable errorMessage;
			[Parameter(VariableType.Out, typeof(int), Name = "result")]
			public Variable result;
			
			public override void OnInitializeDefaultData ()
			{
				RegisterOutputTrigger("Exit");
				RegisterOutputTrigger("Error");
			}
			
			[EntryTrigger]
			public void In()
			{
				
				MeshRenderer MeshRendererInValue = MeshRendererIn.Value as MeshRenderer;
				// Unity overloads == for its objects, so a destroyed renderer also compares equal
				// to null and takes the Error path.
				if (MeshRendererInValue == null)
				{
					errorMessage.Value = "MeshRenderer Instance is NULL";
					ActivateTrigger("Error");
					return;
				}
				
				result.Value = 
			       MeshRendererInValue.GetInstanceID();
				
				ActivateTrigger();
			}
		}
}
