/*
 * The includeInactive overload of AudioReverbZone.GetComponentsInChildren as a logic block. In
 * validates the zone, runs the search with both inputs, and writes the components to result. It
 * then echoes t and includeInactive to their outputs and fires the default exit. On a null,
 * wrong-typed or destroyed zone it sets errorMessage and fires Error without touching any other
 * output.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("GetComponentsInChildren", "UnityEngine/AudioReverbZone", ParentName = "[Inherited] AudioReverbZone Do")]
	[VisualLogicBlockDescription(@"AudioReverbZone.GetComponentsInChildren()

Input parameters:
 - AudioReverbZone Instance (AudioReverbZone)
 - t (Type)
 - includeInactive (Boolean)

Output parameters:
 - t (Type)
 - includeInactive (Boolean)
 - result (Component[])
")]
	[Obsolete]
	public class AudioReverbZoneGetComponentsInChildrenDo1 : LogicBlock
	{
		// Input parameters
		// Local parameters
		public Variable AudioReverbZoneIn;

		// Output parameters
		[Parameter(VariableType.Output, typeof(string), Name="Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.Input, typeof(System.Type), Name="t")]
		public Variable tIn;
		[Parameter(VariableType.Output, typeof(System.Type), Name="t")]
		public Variable tOut;
		[Parameter(VariableType.Input, typeof(System.Boolean), Name="includeInactive")]
		public Variable includeInactiveIn;
		[Parameter(VariableType.Output, typeof(System.Boolean), Name="includeInactive")]
		public Variable includeInactiveOut;
		[Parameter(VariableType.Output, typeof(Component[]), Name="result")]
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			AudioReverbZone _AudioReverbZoneIn = AudioReverbZoneIn.Value as AudioReverbZone;

			if (_AudioReverbZoneIn == null)
			{
				this.errorMessage.Value = "AudioReverbZone Instance is NULL";
				this.ActivateTrigger("Error");
				return;
			}
			
			// The Boolean cast is an unboxing cast, so includeInactiveIn must hold a bool. True
			// adds inactive descendants to the search: a disabled child carrying the type would
			// then appear in result.
			this.result.Value = _AudioReverbZoneIn.GetComponentsInChildren((System.Type)this.tIn.Value, (System.Boolean)this.includeInactiveIn.Value);
			
			this.tOut.Value = this.tIn.Value;
			// The inputs are echoed only after the call returns, so an exception from the lookup
			// leaves tOut, includeInactiveOut and result unchanged.
			this.includeInactiveOut.Value = this.includeInactiveIn.Value;
			ActivateTrigger();
		}
		
	}
}
