/*
 * Reads the particleSystem property of a terrain input. An unusable terrain fills errorMessage and
 * fires Error. A valid one has the property value copied to particlesystemOut, and then the
 * default trigger fires.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using Obvobex.Elrivik.Runtime;
	using UnityEngine;



	[VisualLogicBlockDescription("Return particleSystem (ParticleSystem) property of Terrain")]
	[VisualLogicBlock("particleSystem", "UnityEngine/Terrain",ParentName = "[Inherited] Terrain Get")]
	public class TerrainparticleSystemGet : LogicBlock
	{
		public Variable TerrainIn;

		[Parameter(VariableType.Out, typeof(ParticleSystem), Name = "particleSystem")]
		public Variable particlesystemOut;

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
			// The as-cast combined with Unity's overloaded != makes empty, wrong-typed and
			// destroyed inputs all fail this test.
			var hasValue = TerrainInObj != null;
			if (!hasValue)
			{
				errorMessage.Value = "Terrain is NULL";
				ActivateTrigger("Error");
				return;
			}

			if (hasValue != checkState)
				return;

			var value = TerrainInObj.particleSystem;

			// particlesystemOut is set only here, so the Error path leaves any earlier value in
			// place.
			particlesystemOut.Value = value;
			ActivateTrigger();
		}
	}
}
