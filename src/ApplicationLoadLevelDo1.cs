/*
 * Loads a level by name through Application.LoadLevel. In casts the name input to string, makes
 * the call, copies the name to its output, and fires Exit and then any custom triggers.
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
	[VLBD("Application.LoadLevel()\r\n\r\nInput parameters:\r\n - name (String)\r\n\r\nOutput parameters:\r\n - name (String)\r\n")]
	public class ApplicationLoadLevelDo1 : Runtime.LogicBlock  {
		[Par(PType.In, typeof(string), Name = "name")]
		public Runtime.Variable nameIn;
		
		[Par(PType.Out, typeof(string), Name = "name")]
		public Runtime.Variable nameOut;
		public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }
		
		[Ety]
		public void In ()
        {
	        // Nothing after this line runs if the cast throws, so no output changes and no trigger
	        // fires.
	        Application.LoadLevel((string)nameIn.Value);

	        // Set before the triggers, so blocks reached through Exit read this name.
	        nameOut.Value = nameIn.Value;
	        ActivateTrigger();
	        ActivateCustomTriggers();
        }
        
		    public override bool GetUseCustomTriggers()
            {
                return true;
            }
	}
}
