/*
 * Reads the center offset of a CharacterController held in a graph variable and publishes it on
 * the center output. The entry trigger In checks the input first. If the value is missing or is
 * not a controller, it writes a message and fires Error. Otherwise it copies the value out and
 * fires the default trigger.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("center", "UnityEngine/CharacterController", ParentName = "CharacterController Get")]
    [VisualLogicBlockDescription("Return center (Vector3) property of CharacterController")]
    public class CharacterControllercenterGet : LogicBlock
    {
        public Variable CharacterControllerIn;

        [Parameter(VariableType.Output, typeof(UnityEngine.Vector3), Name="center")]
        public Variable centerOut;

        [Parameter(VariableType.Output, typeof(string), Name="Error Message")]
        public Variable errorMessage;


        public override void OnInitializeDefaultData()
        {
          RegisterOutputTrigger("Exit");
          RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {

          bool preCond = true;

		  // The as-cast yields null for an empty input and for a value of another type, so both
		  // take the Error path. Unity's null comparison also treats a destroyed controller as
		  // null.
		  var precondition = (CharacterControllerIn.Value as CharacterController) != null;

		  if (precondition == false)
		  {
		    errorMessage.Value = "CharacterController is NULL";
		    ActivateTrigger("Error");
		    return ;
          } 
		  else if (precondition == preCond)
		  {centerOut.Value = ((CharacterController)CharacterControllerIn.Value).center;
		     ActivateTrigger(); 
          return;}
        }
    }
}
