/*
 * Turns detectCollisions on a CharacterController on or off from the detectCollisionsIn value,
 * then forwards the same controller on CharacterControllerOut. The controller is validated first.
 * On failure only the error message changes and Error fires, so the setting and the output keep
 * their earlier values.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("detectCollisions", "UnityEngine/CharacterController", ParentName = "CharacterController Set")]
    [VisualLogicBlockDescription("Sets detectCollisions (Boolean) property of CharacterController")]
    public class CharacterControllerdetectCollisionsSet : LogicBlock
    {
        public Variable CharacterControllerIn;

        public Variable detectCollisionsIn;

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
		  {var inst = CharacterControllerIn.Value as CharacterController;inst.detectCollisions = (bool)detectCollisionsIn.Value;
// Forwarding the reference lets downstream blocks act on the controller that was just changed.
CharacterControllerOut.Value = CharacterControllerIn.Value ;
		     ActivateTrigger(); 
          return;}
        }
    }
}
