/*
 * Exposes Camera.allCameras as an output value that is read from Unity each time the output is
 * queried, not stored on the block.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription(@"Return allCameras (Camera[]) property of Camera")]
	[VisualLogicBlock("allCameras", "UnityEngine/Camera", ParentName = "Camera Get")]
	public class CameraallCamerasGet : LogicBlock
	{
		[Parameter(VariableType.Out, typeof(UnityEngine.Camera[]), Name = "allCameras")]
		[ParameterEvents(OnGetValueDelegate = "allCamerasOut_onGetValue")]
		public Variable allCameras;

		/// <summary>
		/// The ParameterEvents attribute names this method by string, so renaming it breaks the
		/// link to the allCameras output.
		/// </summary>
		public void allCamerasOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = UnityEngine.Camera.allCameras;
		}

	}
}
