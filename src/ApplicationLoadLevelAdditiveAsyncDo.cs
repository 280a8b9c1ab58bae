/*
 * Starts an additive asynchronous level load by index. In casts the index input to int, stores the
 * AsyncOperation that Unity returns in result, copies the index to its output, and fires Exit plus
 * any custom triggers.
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
	[VLBD("Application.LoadLevelAdditiveAsync()\r\n\r\nInput parameters:\r\n - index (Int32)\r\n\r\nOutput parameters:\r\n - index (Int32)\r\n - result (AsyncOperation)\r\n")]
	public class ApplicationLoadLevelAdditiveAsyncDo : Runtime.LogicBlock  {
		[Par(PType.In, typeof(int), Name = "index")]
		public Runtime.Variable indexIn;
		
		[Par(PType.Out, typeof(int), Name = "index")]
		public Runtime.Variable indexOut;
		
		public Runtime.Variable result;
		public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }
		
		[Ety]
		public void In ()
        {
	        // Exit fires as soon as the load has been started, not when it finishes, so blocks
	        // that need completion have to read the stored AsyncOperation.
	        result.Value =  Application.LoadLevelAdditiveAsync((int)indexIn.Value);

	        // The index is copied after the call, so the output holds the value that was actually
	        // passed to Unity.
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
