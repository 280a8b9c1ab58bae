/*
 * Returns GetInstanceID of a LensFlare component through result, or fires Error with a message
 * when the input is null, destroyed or not a LensFlare.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("GetInstanceID", "UnityEngine/LensFlare", new string[] {  }, ParentName = "[Inherited] LensFlare Do")]
	[VisualLogicBlockDescription(@"LensFlare.GetInstanceID()

Input parameters:
 - LensFlare Instance (LensFlare)

Output parameters:
 - result (Int32)
")]
	[Obsolete]
	public class LensFlareGetInstanceIDDo : LogicBlock
	{
		public Variable LensFlareIn;
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.Out, typeof(int), Name = "result")]
		public Variable result;
			
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]	
		public void In()
		{	
			LensFlare LensFlare = LensFlareIn.Value as LensFlare;
			if (LensFlare == null)
			{
				errorMessage.Value = "LensFlare Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// Unity guarantees the ID is unique among loaded objects, so it can be compared to
			// tell two components apart.
			result.Value = LensFlare.GetInstanceID();
			ActivateTrigger();
		}
	}	
}
