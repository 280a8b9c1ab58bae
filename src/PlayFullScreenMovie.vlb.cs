/*
 * Wraps Handheld.PlayFullScreenMovie as a logic block that takes a path, background color, control
 * mode and scaling mode. In() casts the four input variables, makes the call and stores its bool
 * return in result. It then copies each input to its matching output so later blocks can reuse the
 * same values. Control leaves through the no-argument ActivateTrigger call when result is true, or
 * through FALSE otherwise.
 */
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
	///  - scalingMode (FullScreenMovieScalingMode)
	/// 
	/// Output parameters:
	///  - path (String)
	///  - bgColor (Color)
	///  - controlMode (FullScreenMovieControlMode)
	///  - scalingMode (FullScreenMovieScalingMode)
	///  - result (Boolean)
	/// </summary>
	[VisualLogicBlock("PlayFullScreenMovie", "UnityEngine/Handheld", ParentName="Handheld Do")]
	[VisualLogicBlockDescription("Handheld.PlayFullScreenMovie()\r\n\r\nInput parameters:\r\n - path (String)\r\n - bgColor (Color)\r\n - controlMode (FullScreenMovieControlMode)\r\n - scalingMode (FullScreenMovieScalingMode)\r\n\r\nOutput parameters:\r\n - path (String)\r\n - bgColor (Color)\r\n - controlMode (FullScreenMovieControlMode)\r\n - scalingMode (FullScreenMovieScalingMode)\r\n - result (Boolean)\r\n")]
	public class HandheldPlayFullScreenMovieDo : LogicBlock
	{
		/// <summary>
		/// Each In/Out pair carries one call argument; the Out half is only ever a copy of the In
		/// half, written after the call returns.
		/// </summary>
		public Variable pathIn;
		public Variable pathOut;
		public Variable bgColorIn;
		public Variable bgColorOut;
		public Variable controlModeIn;
		public Variable controlModeOut;
		public Variable scalingModeIn;
		public Variable scalingModeOut;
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
			// Each cast must match the Unity parameter type; a value of another type makes the
			// cast throw before the movie starts and before any output or trigger is set.
			result.Value = UnityEngine.Handheld.PlayFullScreenMovie((System.String)pathIn.Value,
				(UnityEngine.Color)bgColorIn.Value,
				(UnityEngine.FullScreenMovieControlMode)controlModeIn.Value,
				(UnityEngine.FullScreenMovieScalingMode)scalingModeIn.Value);

			pathOut.Value = pathIn.Value;
			bgColorOut.Value = bgColorIn.Value;
			controlModeOut.Value = controlModeIn.Value;
			scalingModeOut.Value = scalingModeIn.Value;

			// Reads back the bool just stored, so the branch follows the call's own return value.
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
