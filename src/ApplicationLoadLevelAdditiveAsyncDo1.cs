/*
 * Takes a level name where the other additive async loader takes an index. In passes the name to
 * Application.LoadLevelAdditiveAsync, keeps the returned AsyncOperation in result, copies the name
 * to its output, and fires Exit followed by any custom triggers.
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
	[VLB("LoadLevelAdditiveAsync", "UnityEngine/Application", ParentName = "Application Do")]
	[VLBD("Application.LoadLevelAdditiveAsync()\r\n\r\nInput parameters:\r\n - levelName (String)\r\n\r\nOutput parameters:\r\n - levelName (String)\r\n - result (AsyncOperation)\r\n")]
	public class ApplicationLoadLevelAdditiveAsyncDo1 : Runtime.LogicBlock  {
		public Runtime.Variable levelNameIn;
		
		public Runtime.Variable levelNameOut;
		
		public Runtime.Variable result;
		public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }
		
		[Ety]
		public void In ()
        {
	        // The call only begins the load, and Exit fires right after it returns, so result is
	        // the handle for tracking progress or completion.
	        result.Value =  Application.LoadLevelAdditiveAsync((string)levelNameIn.Value);

	        // The name output is copied from the input as it stands, not read back from Unity.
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
