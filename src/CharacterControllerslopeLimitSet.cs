/*
 * Writes slopeLimitIn into a CharacterController's slopeLimit, measured in degrees, and forwards
 * the controller on CharacterControllerOut. Input validation runs first. With no live controller,
 * only errorMessage is set and Error fires, so the limit and the forwarded output stay as they
 * were.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("slopeLimit", "UnityEngine/CharacterController", ParentName = "CharacterController Set")]
    [VisualLogicBlockDescription("Sets slopeLimit (Single) property of CharacterController")]
    public class CharacterControllerslopeLimitSet : LogicBlock
    {
        public Variable CharacterControllerIn;

        public Variable slopeLimitIn;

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
		  {var inst = CharacterControllerIn.Value as CharacterController;inst.slopeLimit = (float)slopeLimitIn.Value;
CharacterControllerOut.Value = CharacterControllerIn.Value ;
		     ActivateTrigger(); 
          return;}
        }
    }
}
