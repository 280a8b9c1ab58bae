/*
 * Assigns the radiusIn value to a CharacterController's capsule radius and forwards the same
 * controller object on CharacterControllerOut. An invalid controller input stops the block before
 * any write, sets errorMessage, and fires Error.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("radius", "UnityEngine/CharacterController", ParentName = "CharacterController Set")]
    [VisualLogicBlockDescription("Sets radius (Single) property of CharacterController")]
    public class CharacterControllerradiusSet : LogicBlock
    {
        public Variable CharacterControllerIn;

        public Variable radiusIn;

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
		  {var inst = CharacterControllerIn.Value as CharacterController;inst.radius = (float)radiusIn.Value;
// The same object goes out, so chained blocks act on the resized controller.
CharacterControllerOut.Value = CharacterControllerIn.Value ;
		     ActivateTrigger(); 
          return;}
        }
    }
}
