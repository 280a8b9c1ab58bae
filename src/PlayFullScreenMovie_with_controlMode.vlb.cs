using System;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>Handheld.PlayFullScreenMovie()
	/// 
	/// Input parameters:
	///  - path (String)
	///  - bgColor (Color)
	///  - controlMode (FullScreenMovieControlMode)
	/// 
	/// Output parameters:
	///  - path (String)
	///  - bgColor (Color)
	///  - controlMode (FullScreenMovieControlMode)
	///  - result (Boolean)
	/// </summary>
	[VisualLogicBlockDescription("Handheld.PlayFullScreenMovie()\r\n\r\nInput parameters:\r\n - path (String)\r\n - bgColor (Color)\r\n - controlMode (FullScreenMovieControlMode)\r\n\r\nOutput parameters:\r\n - path (String)\r\n - bgColor (Color)\r\n - controlMode (FullScreenMovieControlMode)\r\n - result (Boolean)\r\n")]
	[VisualLogicBlock("PlayFullScreenMovie", "UnityEngine/Handheld", ParentName="Handheld Do")]
	public class HandheldPlayFullScreenMovieDo1 : LogicBlock
	{
		public Variable pathIn;
		public Variable pathOut;
		public Variable bgColorIn;
		public Variable bgColorOut;
		public Variable controlModeIn;
		public Variable controlModeOut;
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
			// The three-argument overload uses the default for scaling mode. An unboxing failure
			// on the color or control mode throws before the movie call, and no outputs are
			// written.
			result.Value = UnityEngine.Handheld.PlayFullScreenMovie((System.String)pathIn.Value,
				(UnityEngine.Color)bgColorIn.Value,
				(UnityEngine.FullScreenMovieControlMode)controlModeIn.Value);

			// The passthrough outputs are set after the call, so they stay stale if it throws.
			pathOut.Value = pathIn.Value;
			bgColorOut.Value = bgColorIn.Value;
			controlModeOut.Value = controlModeIn.Value;

			if ((bool)result.Value)
			{
				// A true result takes the default trigger, and false goes to FALSE.
				ActivateTrigger();
			}
			else
			{
				ActivateTrigger("FALSE");
			}
		}
	}
}
