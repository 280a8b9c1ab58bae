/*
 * Follows the same flow as the index-based progress block but takes a level name. In casts the
 * input to string, stores the float progress in result, copies the name to its output, and then
 * fires Exit and any custom triggers.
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
	[VLBD("Application.GetStreamProgressForLevel()\r\n\r\nInput parameters:\r\n - levelName (String)\r\n\r\nOutput parameters:\r\n - levelName (String)\r\n - result (Single)\r\n")]
	[VLB("GetStreamProgressForLevel", "UnityEngine/Application", ParentName = "Application Do")]
	public class ApplicationGetStreamProgressForLevelDo1 : Runtime.LogicBlock  {
		public Runtime.Variable levelNameIn;
		
		public Runtime.Variable levelNameOut;
		
		[Par(PType.Out, typeof(float), Name = "result")]
		public Runtime.Variable result;
		public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }
		
		[Ety]
		public void In ()
        {
	        // If the cast throws, nothing below runs, so neither output is written and no trigger
	        // fires.
	        result.Value =  Application.GetStreamProgressForLevel((string)levelNameIn.Value);

	        // Outputs are set before the triggers, so blocks reached through Exit read this call's
	        // values.
	        levelNameOut.Value = levelNameIn.Value;
	        ActivateTrigger();
	        ActivateCustomTriggers();
        }
        
		    public override bool GetUseCustomTriggers()
            {
                return true;
            }
	}
}
