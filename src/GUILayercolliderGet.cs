/*
 * Reads the collider property of a GUILayer and writes it to colliderOut. When the input is not a
 * live GUILayer, it sets errorMessage and fires Error instead.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{

	[VisualLogicBlock("collider", "UnityEngine/GUILayer", ParentName="[Inherited] GUILayer Get")]
	[VisualLogicBlockDescription("Return collider (Collider) property of GUILayer")]
	[Obsolete]
	public class GUILayercolliderGet : LogicBlock
	{
		public Variable GUILayerIn;

		[Parameter(VariableType.Out, typeof(Collider), Name = "collider")]
		public Variable colliderOut;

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
			
			// A null collider is not checked: it is stored as is, and the no-argument trigger
			// still fires.
			colliderOut.Value = (Collider)_GUILayerIn.collider;
			
			ActivateTrigger();
		}
	}
}
