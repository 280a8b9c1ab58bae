/*
 * Wraps the two-argument TextMesh.BroadcastMessage overload, which takes a method name and one
 * argument and uses Unity's default RequireReceiver option. In resolves the TextMesh input and
 * fires Error with a message when it is absent. Otherwise it broadcasts to the GameObject and its
 * children, echoes both inputs to their outputs, stores the TextMesh in result and fires the
 * unnamed trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("BroadcastMessage", "UnityEngine/TextMesh", ParentName = "[Inherited] TextMesh Do")]
    [VisualLogicBlockDescription("TextMesh.BroadcastMessage()\r\n\r\nInput parameters:\r\n - TextMesh Instance (TextMesh)\r\n - methodName (String)\r\n - parameter (Object)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - parameter (System.Object)\r\n")]
    [Obsolete]
    public class TextMeshBroadcastMessageDo1 : LogicBlock
    {
		public Obvobex.Elrivik.Runtime.Variable TextMeshIn;
		
		
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Obvobex.Elrivik.Runtime.Variable errorMessage;
		
		
		[Parameter(VariableType.Input, typeof(string), Name = "methodName")]
        public Obvobex.Elrivik.Runtime.Variable methodNameIn;
		
		
		[Parameter(VariableType.Output, typeof(string), Name = "methodName")]
        public Obvobex.Elrivik.Runtime.Variable methodNameOut;
		
		
		[Parameter(VariableType.Input, typeof(object), Name = "parameter")]
        public Obvobex.Elrivik.Runtime.Variable parameterIn;
		
		
		[Parameter(VariableType.Output, typeof(object), Name = "parameter")]
        public Obvobex.Elrivik.Runtime.Variable parameterOut;
		
        public Obvobex.Elrivik.Runtime.Variable result;



        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            // Null, a value of another type and a destroyed TextMesh all end up null here and take
            // the Error branch.
            TextMesh textMesh = TextMeshIn.Value as TextMesh;
            
            if (textMesh == null)
            {
                this.errorMessage.Value = "TextMesh Instance is NULL";
                this.ActivateTrigger("Error");
                return;
            }

            // A methodNameIn value that is not a string throws on this cast, before any output is
            // written.
            textMesh.BroadcastMessage((string)methodNameIn.Value, parameterIn.Value);
            
            methodNameOut.Value = methodNameIn.Value;
            parameterOut.Value = parameterIn.Value;
            
            result.Value = textMesh;
            
            this.ActivateTrigger();
        }
    }
}
