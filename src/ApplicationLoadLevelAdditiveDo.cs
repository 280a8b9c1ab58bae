/*
 * Loads a level additively by index through Application.LoadLevelAdditive. In casts the index
 * input to int, makes the call, copies the index to its output, and then fires Exit and any custom
 * triggers; nothing from the call is stored.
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
	[VLB("LoadLevelAdditive", "UnityEngine/Application", ParentName = "Application Do")]
	[VLBD("Application.LoadLevelAdditive()\r\n\r\nInput parameters:\r\n - index (Int32)\r\n\r\nOutput parameters:\r\n - index (Int32)\r\n")]
	public class ApplicationLoadLevelAdditiveDo : Runtime.LogicBlock  {
		/// <summary>
		/// This is an int input named index, and the output below has the same display name; the
		/// PType direction tells the two apart.
		/// </summary>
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
	        // If the cast throws, Unity is not called and neither the output nor any trigger is
	        // touched.
	        Application.LoadLevelAdditive((int)indexIn.Value);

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
