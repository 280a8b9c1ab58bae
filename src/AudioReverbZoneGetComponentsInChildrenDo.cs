/*
 * Exposes AudioReverbZone.GetComponentsInChildren(Type) as a logic block. In checks the zone,
 * searches for components of the given type, then copies the type input to tOut and fires the
 * default exit. A missing zone writes errorMessage and fires Error, leaving result and tOut
 * untouched.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription(@"AudioReverbZone.GetComponentsInChildren()

Input parameters:
 - AudioReverbZone Instance (AudioReverbZone)
 - t (Type)

Output parameters:
 - t (Type)
 - result (Component[])
")]
	[VisualLogicBlock("GetComponentsInChildren", "UnityEngine/AudioReverbZone", ParentName = "[Inherited] AudioReverbZone Do")]
	[Obsolete]
	public class AudioReverbZoneGetComponentsInChildrenDo : LogicBlock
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
			// A null value, a wrong-typed value or a destroyed zone all end up null here through
			// the as cast and Unity's equality, so all route to Error.
			AudioReverbZone _AudioReverbZoneIn = AudioReverbZoneIn.Value as AudioReverbZone;

			if (_AudioReverbZoneIn == null)
			{
				this.errorMessage.Value = "AudioReverbZone Instance is NULL";
				this.ActivateTrigger("Error");
				return;
			}
			
			// In this overload Unity searches the zone's own GameObject and then its descendants,
			// skipping inactive objects.
			this.result.Value = _AudioReverbZoneIn.GetComponentsInChildren((System.Type)this.tIn.Value);
			
			this.tOut.Value = this.tIn.Value;
			ActivateTrigger();
		}
		
	}
}
