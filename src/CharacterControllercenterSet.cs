/*
 * Writes the Vector3 from the center input onto a CharacterController, then passes the same
 * controller on through CharacterControllerOut so later blocks can keep using it. The input is
 * checked before anything changes. Without a live controller the block sets the error text, fires
 * Error, and leaves both the controller and the output untouched.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("center", "UnityEngine/CharacterController", ParentName = "CharacterController Set")]
    [VisualLogicBlockDescription("Sets center (Vector3) property of CharacterController")]
    public class CharacterControllercenterSet : LogicBlock
    {
        public Variable CharacterControllerIn;

        [Parameter(VariableType.Input, typeof(UnityEngine.Vector3), Name="center")]
        public Variable centerIn;

        public Variable CharacterControllerOut;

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

		  var precondition = (CharacterControllerIn.Value as CharacterController) != null;

		  if (precondition == false)
		  {
		    errorMessage.Value = "CharacterController is NULL";
		    ActivateTrigger("Error");
		    return ;
          } 
		  else if (precondition == preCond)
		  {var inst = CharacterControllerIn.Value as CharacterController;inst.center = ((UnityEngine.Vector3)centerIn.Value);
// The output carries the same object reference, not a copy.
CharacterControllerOut.Value = CharacterControllerIn.Value ;
		     ActivateTrigger(); 
          return;}
        }
    }
}
