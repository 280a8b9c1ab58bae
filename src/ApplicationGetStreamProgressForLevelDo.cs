/*
 * Reports Application.GetStreamProgressForLevel for a level given by index. On each In it casts
 * the input to int, stores the float progress in result, copies the index to its output, and then
 * fires Exit followed by any custom triggers.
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
	[VLBD("Application.GetStreamProgressForLevel()\r\n\r\nInput parameters:\r\n - levelIndex (Int32)\r\n\r\nOutput parameters:\r\n - levelIndex (Int32)\r\n - result (Single)\r\n")]
	[VLB("GetStreamProgressForLevel", "UnityEngine/Application", ParentName = "Application Do")]
	public class ApplicationGetStreamProgressForLevelDo : Runtime.LogicBlock  {
		public Runtime.Variable levelIndexIn;
		
		public Runtime.Variable levelIndexOut;
		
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
	        result.Value =  Application.GetStreamProgressForLevel((int)levelIndexIn.Value);

	        // The index passes through unchanged so blocks wired after this one can reuse it.
	        levelIndexOut.Value = levelIndexIn.Value;
	        ActivateTrigger();
	        ActivateCustomTriggers();
        }
        
		    public override bool GetUseCustomTriggers()
            {
                return true;
            }
	}
}
