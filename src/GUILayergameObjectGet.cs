/*
 * Reads the gameObject property of a GUILayer input and writes it to gameobjectOut. When the input
 * is null, is not a GUILayer or has been destroyed, it sets errorMessage and fires Error instead.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{

	[VisualLogicBlock("gameObject", "UnityEngine/GUILayer", ParentName="[Inherited] GUILayer Get")]
	[VisualLogicBlockDescription("Return gameObject (GameObject) property of GUILayer")]
	[Obsolete]
	public class GUILayergameObjectGet : LogicBlock
	{
		public Variable GUILayerIn;

		[Parameter(VariableType.Out, typeof(GameObject), Name = "gameObject")]
		public Variable gameobjectOut;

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
				// The text is set before ActivateTrigger, so it is already in place when the Error
				// branch is activated.
				errorMessage.Value = "GUILayer is " + "NULL";
				ActivateTrigger("Error");
				return;
			};
			
			gameobjectOut.Value = (GameObject)_GUILayerIn.gameObject;
			
			ActivateTrigger();
		}
	}
}
