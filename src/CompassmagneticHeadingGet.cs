/*
 * Reads the magnetic heading from a Compass taken from CompassIn, writes it to magneticheadingOut
 * and fires the success trigger. Any input that is not a Compass, including null, sets the error
 * message and fires Error instead.
 */
using System;

using UnityEngine;



using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("magneticHeading", "UnityEngine/Compass", ParentName = "Compass Get")]
	[VisualLogicBlockDescription(@"Return magneticHeading (Single) property of Compass")]
	public class CompassmagneticHeadingGet : LogicBlock
	{
		  
		public Variable         CompassIn;
		public Variable         magneticheadingOut;
		[Parameter(VariableType.Output, typeof(string), Name="Error Message")]
		public Variable         errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger ( "Exit" );
			RegisterOutputTrigger ( "Error" );
		}
		
		[EntryTrigger]
		public void In()
		{
			Compass Compass = CompassIn.Value as Compass;

			// The null test becomes 1 or 0, so exactly one case runs on each call.
			switch (Compass != null ? 1 : 0)
			{
			case 1:
				magneticheadingOut.Value = Compass.magneticHeading;
				ActivateTrigger();
				break;
			case 0:
				errorMessage.Value = "Compass is NULL";
				ActivateTrigger ( "Error" );
				break;
			}
		}

	}
}
