/*
 * Supplies the static GUIContent.none through a read callback instead of a stored value. The
 * attribute names noneOut_onGetValue as a string, so renaming the method breaks the link.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// none
	/// </summary>
	[VisualLogicBlockAttribute( "none", "UnityEngine/GUIContent", ParentName = "GUIContent Get" )]
	[VisualLogicBlockDescriptionAttribute("Return none (GUIContent) field of GUIContent")]
	public class GUIContentnoneGet : LogicBlock
	{
		[ParameterEventsAttribute(OnGetValueDelegate="noneOut_onGetValue")]
		public Variable none;
			public void noneOut_onGetValue (VariableEventArgs args)
			{ args.variableValue=UnityEngine.GUIContent.none;
			}
	}
}
