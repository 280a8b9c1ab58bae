/*
 * Reads the particleEmitter property of a terrain for the graph. A null, non-Terrain or destroyed
 * input sets errorMessage to "Terrain is NULL" and fires Error. Otherwise the value read is placed
 * in particleemitterOut before the default trigger fires.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using System;
	using Obvobex.Elrivik.Runtime;
	using UnityEngine;



	[Obsolete]
	[VisualLogicBlock("particleEmitter", "UnityEngine/Terrain",ParentName = "[Inherited] Terrain Get")]
	[VisualLogicBlockDescription("Return particleEmitter (ParticleEmitter) property of Terrain")]
	public class TerrainparticleEmitterGet : LogicBlock
	{
		public Variable TerrainIn;

		[Parameter(VariableType.Out, typeof(ParticleEmitter), Name = "particleEmitter")]
		public Variable particleemitterOut;

		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			var checkState = true;

			var TerrainInObj = TerrainIn.Value as Terrain;
			// The as-cast returns null for foreign types, and Unity's != also counts destroyed
			// objects as null.
			var hasValue = TerrainInObj != null;
			if (!hasValue)
			{
				errorMessage.Value = "Terrain is NULL";
				ActivateTrigger("Error");
				return;
			}

			if (hasValue != checkState)
				return;

			var value = TerrainInObj.particleEmitter;

			// The output is assigned only on this success path.
			particleemitterOut.Value = value;
			ActivateTrigger();
		}
	}
}
