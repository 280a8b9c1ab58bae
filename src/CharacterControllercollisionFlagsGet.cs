/*
 * Reads the collisionFlags of a CharacterController and places them on collisionflagsOut. When the
 * input is not a live controller, it fires Error with a message instead. Each call does only the
 * input check and one property read, and nothing is stored between calls.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("collisionFlags", "UnityEngine/CharacterController", ParentName = "CharacterController Get")]
    [VisualLogicBlockDescription("Return collisionFlags (CollisionFlags) property of CharacterController")]
    public class CharacterControllercollisionFlagsGet : LogicBlock
    {
        public Variable CharacterControllerIn;

        public Variable collisionflagsOut;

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
		  {collisionflagsOut.Value = ((CharacterController)CharacterControllerIn.Value).collisionFlags;
		     ActivateTrigger(); 
          return;}
        }
    }
}
