/*
 * Wraps Application.CanStreamedLevelBeLoaded as a block that branches. When the entry trigger
 * fires In, it reads the level index, stores the boolean answer in result, copies the index to its
 * output, and then takes one of two exits depending on that answer.
 */
using UnityEngine;
using Ety = Obvobex.Elrivik.Runtime.EntryTriggerAttribute;
using Par = Obvobex.Elrivik.Runtime.ParameterAttribute;
using PE = Obvobex.Elrivik.Runtime.ParameterEventsAttribute;
using VLB = Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute;
using VLBD = Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute;
using PType = Obvobex.Elrivik.Runtime.VariableType;
using TType = System.Type;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VLBD("Application.CanStreamedLevelBeLoaded()\r\n\r\nInput parameters:\r\n - levelIndex (Int32)\r\n\r\nOutput parameters:\r\n - levelIndex (Int32)\r\n - result (Boolean)\r\n")]
	[VLB("CanStreamedLevelBeLoaded", "UnityEngine/Application", ParentName = "Application Do")]
	public class ApplicationCanStreamedLevelBeLoadedDo : Runtime.LogicBlock  {
		public Runtime.Variable levelIndexIn;
		
		public Runtime.Variable levelIndexOut;
		
		[Par(PType.Out, typeof(bool), Name = "result")]
		public Runtime.Variable result;
		/// <summary>
		/// Registers the two named exits that In chooses between.
		/// </summary>
		public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("TRUE");
            RegisterOutputTrigger("FALSE");
        }
		
		[Ety]
		public void In ()
        {
	        result.Value =  Application.CanStreamedLevelBeLoaded((int)levelIndexIn.Value);

	        levelIndexOut.Value = levelIndexIn.Value;
		        // A true answer calls ActivateTrigger with no name, and a false answer fires the
		        // registered FALSE exit, so exactly one of them fires per call.
		        if ((bool)result.Value) {
			        ActivateTrigger();
	        }
	        else
	        {
		        ActivateTrigger("FALSE");
	   	     }

        }
        
	}
}
