using System;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>Handheld.PlayFullScreenMovie()
	/// 
	/// Input parameters:
	///  - path (String)
	///  - bgColor (Color)
	/// 
	/// Output parameters:
	///  - path (String)
	///  - bgColor (Color)
	///  - result (Boolean)
	/// </summary>
	[VisualLogicBlockDescription("Handheld.PlayFullScreenMovie()\r\n\r\nInput parameters:\r\n - path (String)\r\n - bgColor (Color)\r\n\r\nOutput parameters:\r\n - path (String)\r\n - bgColor (Color)\r\n - result (Boolean)\r\n")]
	[VisualLogicBlock("PlayFullScreenMovie", "UnityEngine/Handheld", ParentName="Handheld Do")]
	public class HandheldPlayFullScreenMovieDo2 : LogicBlock
	{
		public Variable pathIn;
		public Variable pathOut;
		public Variable bgColorIn;
		public Variable bgColorOut;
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
			// The two-argument overload leaves control and scaling modes at their defaults. A null
			// or non-Color bgColor makes the cast throw before anything is written.
			result.Value = UnityEngine.Handheld.PlayFullScreenMovie((System.String)pathIn.Value,
				(UnityEngine.Color)bgColorIn.Value);

			// Echoed only after a successful call, and never on an exception.
			pathOut.Value = pathIn.Value;
			bgColorOut.Value = bgColorIn.Value;

			if ((bool)result.Value)
			{
				// A true result fires the default trigger, and false fires FALSE.
				ActivateTrigger();
			}
			else
			{
				ActivateTrigger("FALSE");
			}
		}
	}
}
