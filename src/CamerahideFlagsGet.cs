/*
 * Reads the hideFlags of the input camera into hideflagsOut and fires the success trigger, or
 * writes an error message and fires Error when the input is missing or destroyed. The Obsolete
 * attribute makes any code that refers to this class draw a compiler warning.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
using System;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("hideFlags","UnityEngine/Camera", ParentName="[Inherited] Camera Get")]
	[System.Obsolete()]
	[VisualLogicBlockDescription(@"Return hideFlags (HideFlags) property of Camera")]
	public class CamerahideFlagsGet : LogicBlock
	{
		public Variable CameraIn;	
			
		[Parameter( VariableType.Output , typeof( HideFlags) , Name = "hideFlags"  )]
		public Variable hideflagsOut;	
			
		[Parameter( VariableType.Output , typeof( string) , Name = "Error Message"  )]
		public Variable errorMessage;	
			
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		[EntryTrigger()]
		public void In()
		{
			bool opcion_1 = true;
			Camera _camera_1 = CameraIn.Value as Camera;
			bool evaluador_1 = _camera_1!=null;
			if(!evaluador_1)
			{
				errorMessage.Value = "Camera is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			// Past the early return, evaluador_1 is always true, so this branch always runs.
			if(evaluador_1 == opcion_1)
			{
				hideflagsOut.Value = _camera_1.hideFlags;
				
				ActivateTrigger();
				
			}
		}
	}
}
