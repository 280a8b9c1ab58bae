/*
 * Reads the guiTexture property of a GUILayer input into guitextureOut. When the input is not a
 * live GUILayer, it falls back to errorMessage and the Error trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{

	[VisualLogicBlock("guiTexture", "UnityEngine/GUILayer", ParentName="[Inherited] GUILayer Get")]
	[VisualLogicBlockDescription("Return guiTexture (GUITexture) property of GUILayer")]
	[Obsolete]
	public class GUILayerguiTextureGet : LogicBlock
	{
		public Variable GUILayerIn;

		[Parameter(VariableType.Out, typeof(GUITexture), Name = "guiTexture")]
		public Variable guitextureOut;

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
			
			// On this branch guitextureOut keeps its earlier value.
			if (_GUILayerIn == null)
			{
				errorMessage.Value = "GUILayer is " + "NULL";
				ActivateTrigger("Error");
				return;
			};
			
			// Whatever the property returns, null included, is stored unchecked before the
			// no-argument trigger fires.
			guitextureOut.Value = (GUITexture)_GUILayerIn.guiTexture;
			
			ActivateTrigger();
		}
	}
}
