/*
 * Reads the hingeJoint property of a GUILayer input into hingejointOut. A null, non-GUILayer or
 * destroyed input instead sets errorMessage and fires Error without touching the output.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{

	[VisualLogicBlock("hingeJoint", "UnityEngine/GUILayer", ParentName="[Inherited] GUILayer Get")]
	[Obsolete]
	[VisualLogicBlockDescription("Return hingeJoint (HingeJoint) property of GUILayer")]
	public class GUILayerhingeJointGet : LogicBlock
	{
		public Variable GUILayerIn;

		[Parameter(VariableType.Out, typeof(HingeJoint), Name = "hingeJoint")]
		public Variable hingejointOut;

		[Parameter(VariableType.Out, typeof(String), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			GUILayer _GUILayerIn = GUILayerIn.Value as GUILayer;
			
			if (_GUILayerIn == null)
			{
				errorMessage.Value = "GUILayer is " + "NULL";
				ActivateTrigger("Error");
				return;
			};
			
			// A null from the property is stored as is and still leaves by the no-argument
			// trigger.
			hingejointOut.Value = (HingeJoint)_GUILayerIn.hingeJoint;
			
			ActivateTrigger();
		}
	}
}
