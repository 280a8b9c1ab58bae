/*
 * Wraps the two-argument TextMesh.SendMessageUpwards overload, which passes one value to the named
 * method on the TextMesh's GameObject and each ancestor, with Unity's default RequireReceiver
 * option. In fires Error with a message when the TextMesh input is missing. Otherwise it sends,
 * echoes the method name and value, stores the TextMesh in result and fires the unnamed trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("SendMessageUpwards", "UnityEngine/TextMesh", ParentName = "[Inherited] TextMesh Do")]
    [VisualLogicBlockDescription("TextMesh.SendMessageUpwards()\r\n\r\nInput parameters:\r\n - TextMesh Instance (TextMesh)\r\n - methodName (String)\r\n - value (Object)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - value (System.Object)\r\n")]
    [Obsolete]
    public class TextMeshSendMessageUpwardsDo1 : LogicBlock
    {
		public Obvobex.Elrivik.Runtime.Variable TextMeshIn;
		
		
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Obvobex.Elrivik.Runtime.Variable errorMessage;
		
		
		[Parameter(VariableType.Input, typeof(string), Name = "methodName")]
        public Obvobex.Elrivik.Runtime.Variable methodNameIn;
		
		
		[Parameter(VariableType.Output, typeof(string), Name = "methodName")]
        public Obvobex.Elrivik.Runtime.Variable methodNameOut;
		
		
		[Parameter(VariableType.Input, typeof(object), Name = "value")]
        public Obvobex.Elrivik.Runtime.Variable valueIn;
		
		
		[Parameter(VariableType.Output, typeof(object), Name = "value")]
        public Obvobex.Elrivik.Runtime.Variable valueOut;
		
        public Obvobex.Elrivik.Runtime.Variable result;



        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            TextMesh textMesh = TextMeshIn.Value as TextMesh;
            
            if (textMesh == null)
            {
                // The message is written before Error fires, so it is in place when that trigger
                // runs. The early return keeps the Unity call and the outputs from running.
                this.errorMessage.Value = "TextMesh Instance is NULL";
                this.ActivateTrigger("Error");
                return;
            }

            // A non-string methodNameIn throws on this cast.
            textMesh.SendMessageUpwards((string)methodNameIn.Value, valueIn.Value);
            
            methodNameOut.Value = methodNameIn.Value;
            valueOut.Value = valueIn.Value;
            
            result.Value = textMesh;
            
            this.ActivateTrigger();
        }
    }
}
