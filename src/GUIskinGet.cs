/*
 * Exposes Unity's GUI.skin as a readable GUISkin through the handler named in ParameterEvents.
 * There is no entry trigger.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("skin", "UnityEngine/GUI", ParentName="GUI Get")]
	[VisualLogicBlockDescription("Return skin (GUISkin) property of GUI")]
	public class GUIskinGet : LogicBlock
	{
		[ParameterEvents(OnGetValueDelegate="skinOut_onGetValue")]
		public Variable skin;
		/// <summary>
		/// The skin supplies the default styles used by controls.
		/// </summary>
		public void skinOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = GUI.skin;
		}
	}
}
