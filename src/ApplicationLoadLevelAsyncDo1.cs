/*
 * Starts an asynchronous level load by name. In casts the level name to string, stores Unity's
 * AsyncOperation in result, copies the name to its output, and fires Exit and then any custom
 * triggers.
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
	[VLB("LoadLevelAsync", "UnityEngine/Application", ParentName = "Application Do")]
	[VLBD("Application.LoadLevelAsync()\r\n\r\nInput parameters:\r\n - levelName (String)\r\n\r\nOutput parameters:\r\n - levelName (String)\r\n - result (AsyncOperation)\r\n")]
	public class ApplicationLoadLevelAsyncDo1 : Runtime.LogicBlock  {
		public Runtime.Variable levelNameIn;
		
		public Runtime.Variable levelNameOut;
		
		/// <summary>
		/// Overwritten on every In, so only the handle of the most recent load is kept.
		/// </summary>
		public Runtime.Variable result;
		public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }
		
		[Ety]
		public void In ()
        {
	        // The triggers fire once this call returns, which is when loading has started, not
	        // when it has finished.
	        result.Value =  Application.LoadLevelAsync((string)levelNameIn.Value);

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
