/*
 * Reports iPhone.generation, the device generation, read each time the value is requested.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return generation (iPhoneGeneration) property of iPhone")]
	[VisualLogicBlock("generation", "UnityEngine/iPhone", ParentName = "iPhone Get")]
	public class iPhonegenerationGet : LogicBlock
	{
		/// <summary>
		/// The string must match the handler's name below; each request reads the property afresh.
		/// </summary>
		[ParameterEvents(OnGetValueDelegate = "generationOut_onGetValue")]
		public Variable generation;

		public void generationOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = iPhone.generation;
		}	
	}
}
