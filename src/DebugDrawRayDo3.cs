/*
 * Draws a debug line with Debug.DrawRay when In fires. It copies each of the five inputs to its
 * same-named output so that later blocks can reuse them, then fires Exit.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription(@"Debug.DrawRay()

Input parameters:
 - start (Vector3)
 - dir (Vector3)
 - color (Color)
 - duration (Single)
 - depthTest (Boolean)

Output parameters:
 - start (Vector3)
 - dir (Vector3)
 - color (Color)
 - duration (Single)
 - depthTest (Boolean)
")]
	[VisualLogicBlock("DrawRay", "UnityEngine/Debug", ParentName = "Debug Do")]
	public class DebugDrawRayDo3 : LogicBlock
	{
		/// <summary>
		/// This is the ray's world-space origin, and the line ends at start plus dir. For example,
		/// start (1,0,0) with dir (0,2,0) draws a line ending at (1,2,0).
		/// </summary>
		[Parameter(VariableType.In, typeof(Vector3), Name = "start")]
		public Variable startIn;
		[Parameter(VariableType.Out, typeof(Vector3), Name = "start")]
		public Variable startOut;
		[Parameter(VariableType.In, typeof(Vector3), Name = "dir")]
		public Variable dirIn;
		[Parameter(VariableType.Out, typeof(Vector3), Name = "dir")]
		public Variable dirOut;
		[Parameter(VariableType.In, typeof(Color), Name = "color")]
		public Variable colorIn;
		[Parameter(VariableType.Out, typeof(Color), Name = "color")]
		public Variable colorOut;
		/// <summary>
		/// Seconds the line stays visible; a value of 0 draws it for a single frame.
		/// </summary>
		[Parameter(VariableType.In, typeof(float), Name = "duration")]
		public Variable durationIn;
		[Parameter(VariableType.Out, typeof(float), Name = "duration")]
		public Variable durationOut;
		/// <summary>
		/// When true, the line is hidden wherever closer geometry covers it.
		/// </summary>
		[Parameter(VariableType.In, typeof(bool), Name = "depthTest")]
		public Variable depthTestIn;
		[Parameter(VariableType.Out, typeof(bool), Name = "depthTest")]
		public Variable depthTestOut;



		public override void OnInitializeDefaultData()
		{
			this.RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// Each input is unboxed to its exact type here, so an unset or differently typed input
			// fails before any output is written.
			UnityEngine.Debug.DrawRay((Vector3)startIn.Value, (Vector3)dirIn.Value, (Color)colorIn.Value, (float)durationIn.Value, (bool)depthTestIn.Value);
			startOut.Value = startIn.Value;
			dirOut.Value = dirIn.Value;
			colorOut.Value = colorIn.Value;
			durationOut.Value = durationIn.Value;
			depthTestOut.Value = depthTestIn.Value;
			ActivateTrigger();
			this.ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
