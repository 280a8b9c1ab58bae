/*
 * Starts a non-additive asynchronous level load by index. In casts the index to int, stores the
 * AsyncOperation from Application.LoadLevelAsync in result, copies the index to its output, and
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
	[VLB("LoadLevelAsync", "UnityEngine/Application", ParentName = "Application Do")]
	[VLBD("Application.LoadLevelAsync()\r\n\r\nInput parameters:\r\n - index (Int32)\r\n\r\nOutput parameters:\r\n - index (Int32)\r\n - result (AsyncOperation)\r\n")]
	public class ApplicationLoadLevelAsyncDo : Runtime.LogicBlock  {
		[Par(PType.In, typeof(int), Name = "index")]
		public Runtime.Variable indexIn;
		
		[Par(PType.Out, typeof(int), Name = "index")]
		public Runtime.Variable indexOut;
		
		/// <summary>
		/// Holds the handle from the latest In, and each new call overwrites it.
		/// </summary>
		public Runtime.Variable result;
		public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }
		
		[Ety]
		public void In ()
        {
	        // Exit follows as soon as the load is started, not when it completes, so any waiting
	        // must go through result.
	        result.Value =  Application.LoadLevelAsync((int)indexIn.Value);

	        indexOut.Value = indexIn.Value;
	        ActivateTrigger();
	        ActivateCustomTriggers();
        }
        
		    public override bool GetUseCustomTriggers()
            {
                return true;
            }
	}
}
