/*
 * Takes a level name where the other additive loader takes an index. In casts the name input to
 * string, calls Application.LoadLevelAdditive with it, copies the name to its output, and then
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
	[VLB("LoadLevelAdditive", "UnityEngine/Application", ParentName = "Application Do")]
	[VLBD("Application.LoadLevelAdditive()\r\n\r\nInput parameters:\r\n - name (String)\r\n\r\nOutput parameters:\r\n - name (String)\r\n")]
	public class ApplicationLoadLevelAdditiveDo1 : Runtime.LogicBlock  {
		/// <summary>
		/// The input and the output both show as name, and only the PType direction keeps them
		/// apart.
		/// </summary>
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
	        Application.LoadLevelAdditive((string)nameIn.Value);

	        // The name is copied after the load call, so blocks after Exit see the same name that
	        // was passed in.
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
