/*
 * Wraps AudioReverbZone.CompareTag as a logic block with TRUE and FALSE exits. In reads the zone
 * and the tag string from their Variables, stores the comparison in result, echoes the tag to
 * tagOut, then branches on the stored value.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("CompareTag", "UnityEngine/AudioReverbZone", ParentName = "[Inherited] AudioReverbZone Do")]
	[VisualLogicBlockDescription(@"AudioReverbZone.CompareTag()

Input parameters:
 - AudioReverbZone Instance (AudioReverbZone)
 - tag (String)

Output parameters:
 - tag (String)
 - result (Boolean)
")]
	[Obsolete]
	public class AudioReverbZoneCompareTagDo : LogicBlock
	{
		// Input parameters
		// Local parameters
		public Variable AudioReverbZoneIn;

		// Output parameters
		[Parameter(VariableType.Output, typeof(string), Name="Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.Input, typeof(System.String), Name="tag")]
		public Variable tagIn;
		[Parameter(VariableType.Output, typeof(System.String), Name="tag")]
		public Variable tagOut;
		[Parameter(VariableType.Output, typeof(System.Boolean), Name="result")]
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("TRUE");
			RegisterOutputTrigger("FALSE");
		}

		[EntryTrigger]
		public void In()
		{
			// This is a direct cast with no null check, so a null or non-zone value surfaces as an
			// exception from In. It never reaches errorMessage, which this block does not set.
			AudioReverbZone _AudioReverbZoneIn = (AudioReverbZone)AudioReverbZoneIn.Value;
			
			this.result.Value = _AudioReverbZoneIn.CompareTag((System.String)this.tagIn.Value);
			
			this.tagOut.Value = this.tagIn.Value;
			// This reads back the boxed bool written above: true takes the argument-less trigger
			// and false takes the named FALSE trigger.
			if  ((System.Boolean)this.result.Value)
			{
				ActivateTrigger();
			}
			else
			{
				ActivateTrigger("FALSE");
			}
		}
		
	}
}
