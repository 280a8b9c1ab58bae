/*
 * Reads the detectCollisions switch of a CharacterController and outputs it as a bool on
 * detectcollisionsOut. A null, destroyed or wrongly typed input stops the block before the read;
 * it sets the error text and fires Error instead of the default trigger.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("detectCollisions", "UnityEngine/CharacterController", ParentName = "CharacterController Get")]
    [VisualLogicBlockDescription("Return detectCollisions (Boolean) property of CharacterController")]
    public class CharacterControllerdetectCollisionsGet : LogicBlock
    {
        public Variable CharacterControllerIn;

        public Variable detectcollisionsOut;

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
		  {detectcollisionsOut.Value = ((CharacterController)CharacterControllerIn.Value).detectCollisions;
		     ActivateTrigger(); 
          return;}
        }
    }
}
