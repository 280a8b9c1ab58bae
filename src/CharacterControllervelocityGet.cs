/*
 * Reads the current velocity of a CharacterController as a Vector3 and publishes it on the
 * velocity output. An empty, destroyed or non-controller input goes to the Error trigger with a
 * fixed message. Otherwise the block copies the vector out and fires the default trigger.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("velocity", "UnityEngine/CharacterController", ParentName = "CharacterController Get")]
    [VisualLogicBlockDescription("Return velocity (Vector3) property of CharacterController")]
    public class CharacterControllervelocityGet : LogicBlock
    {
        public Variable CharacterControllerIn;

        [Parameter(VariableType.Output, typeof(UnityEngine.Vector3), Name="velocity")]
        public Variable velocityOut;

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
		  {velocityOut.Value = ((CharacterController)CharacterControllerIn.Value).velocity;
		     ActivateTrigger(); 
          return;}
        }
    }
}
