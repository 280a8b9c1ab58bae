/*
 * Loads a level by index through Application.LoadLevel. In casts the index input to int, calls
 * Unity, copies the index to its output, and then fires Exit followed by any custom triggers; no
 * value from the call is kept.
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
	[VLB("LoadLevel", "UnityEngine/Application", ParentName = "Application Do")]
	[VLBD("Application.LoadLevel()\r\n\r\nInput parameters:\r\n - index (Int32)\r\n\r\nOutput parameters:\r\n - index (Int32)\r\n")]
	public class ApplicationLoadLevelDo : Runtime.LogicBlock  {
		[Par(PType.In, typeof(int), Name = "index")]
		public Runtime.Variable indexIn;
		
		[Par(PType.Out, typeof(int), Name = "index")]
		public Runtime.Variable indexOut;
		public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }
		
		[Ety]
		public void In ()
        {
	        // If the cast throws, the level is not loaded and no trigger fires.
	        Application.LoadLevel((int)indexIn.Value);

	        // The index is copied after the load call, so the output matches the index just used.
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
