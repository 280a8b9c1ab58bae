/*
 * Exposes Unity's Component.CompareTag on an OffMeshLink as a visual logic block. In() casts the
 * instance input and compares its tag with the tag input. It writes the boolean and echoes the tag
 * to the outputs, then branches on the result.
 */
using System;
using UnityEngine;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("CompareTag",
		"UnityEngine/OffMeshLink",
		ParentName="[Inherited] OffMeshLink Do")]
	[VisualLogicBlockDescription(
@"OffMeshLink.CompareTag()

Input parameters:
 - OffMeshLink Instance (OffMeshLink)
 - tag (String)

Output parameters:
 - tag (String)
 - result (Boolean)
")]
	[System.ObsoleteAttribute]
	public class OffMeshLinkCompareTagDo : LogicBlock
	{
		public Variable OffMeshLinkIn;

		[Parameter(Elrivik.Runtime.VariableType.Output, typeof(string), Name="Error Message")]
		public Variable errorMessage;

		[Parameter(Elrivik.Runtime.VariableType.Input, typeof(string), Name="tag")]
		public Variable tagIn;
		
		[Parameter(Elrivik.Runtime.VariableType.Output, typeof(string), Name="tag")]
		public Variable tagOut;
		
		[Parameter(Elrivik.Runtime.VariableType.Output, typeof(bool), Name="result")]
		public Variable result;
	
		override public void OnInitializeDefaultData() { 
			RegisterOutputTrigger ("TRUE"); 
			RegisterOutputTrigger ("FALSE"); 
		}
		
		[EntryTrigger]
		public void In() { 
			
			
			// A value of another type makes this cast throw before any output is written.
			OffMeshLink OffMeshLinkInCastCache = 
				(OffMeshLink)OffMeshLinkIn.Value;
			
			result.Value = OffMeshLinkInCastCache.CompareTag( (string)tagIn.Value );
			tagOut.Value = tagIn.Value;
			
			// The outputs are already written when either branch fires. A true result calls
			// ActivateTrigger with no name, while false fires the registered "FALSE" trigger.
			if ( (bool)result.Value ) {
				ActivateTrigger ();
			} else {
				ActivateTrigger ("FALSE");
			}
		}
	}	
}
