using System;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>Handheld.PlayFullScreenMovie()
	/// 
	/// Input parameters:
	///  - path (String)
	/// 
	/// Output parameters:
	///  - path (String)
	///  - result (Boolean)
	/// </summary>
	[VisualLogicBlockDescription("Handheld.PlayFullScreenMovie()\r\n\r\nInput parameters:\r\n - path (String)\r\n\r\nOutput parameters:\r\n - path (String)\r\n - result (Boolean)\r\n")]
	[VisualLogicBlock("PlayFullScreenMovie", "UnityEngine/Handheld", ParentName="Handheld Do")]
	public class HandheldPlayFullScreenMovieDo3 : LogicBlock
	{
		public Variable pathIn;
		public Variable pathOut;
		[Parameter(VariableType.Data, typeof(bool), Name="result")]
		public Variable result;

		/// <summary>
		/// Method called on creating the Logic Block to initialize default output data
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("TRUE");
			RegisterOutputTrigger("FALSE");
		}

		[EntryTrigger]
		public void In()
		{
			// Only the path is passed, so every other movie option uses its default. The result is
			// stored before it is tested below.
			result.Value = UnityEngine.Handheld.PlayFullScreenMovie((System.String)pathIn.Value);

			// Set after the call, so the path output is untouched if the call throws.
			pathOut.Value = pathIn.Value;

			if ((bool)result.Value)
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
