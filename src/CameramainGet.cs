/*
 * Exposes Camera.main as an output read on each query; the result is null when no enabled camera
 * carries the MainCamera tag.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription(@"Return main (Camera) property of Camera")]
	[VisualLogicBlock("main", "UnityEngine/Camera", ParentName = "Camera Get")]
	public class CameramainGet : LogicBlock
	{

		[ParameterEvents(OnGetValueDelegate = "mainOut_onGetValue")]
		public Variable main;

		public void mainOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = UnityEngine.Camera.main;
		}

	}
}
