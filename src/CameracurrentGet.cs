/*
 * Exposes Camera.current, the camera Unity is rendering with at that moment, as an output that is
 * read on each query.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription(@"Return current (Camera) property of Camera")]
	[VisualLogicBlock("current", "UnityEngine/Camera", ParentName = "Camera Get")]
	public class CameracurrentGet : LogicBlock
	{

		[ParameterEvents(OnGetValueDelegate = "currentOut_onGetValue")]
		public Variable current;

		/// <summary>
		/// The ParameterEvents attribute above the field links to this method by its exact name.
		/// </summary>
		public void currentOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = UnityEngine.Camera.current;
		}

	}
}
