/*
 * Wraps the name-only TextMesh.SendMessageUpwards overload, which calls the named method without
 * an argument on the TextMesh's GameObject and each ancestor, using Unity's default
 * RequireReceiver option. In fires Error with a message if the TextMesh input is missing.
 * Otherwise it sends, echoes the method name, stores the TextMesh in result and fires the unnamed
 * trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("SendMessageUpwards", "UnityEngine/TextMesh", ParentName = "[Inherited] TextMesh Do")]
    [VisualLogicBlockDescription("TextMesh.SendMessageUpwards()\r\n\r\nInput parameters:\r\n - TextMesh Instance (TextMesh)\r\n - methodName (String)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n")]
    [Obsolete]
    public class TextMeshSendMessageUpwardsDo2 : LogicBlock
    {
		public Obvobex.Elrivik.Runtime.Variable TextMeshIn;
		
		
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Obvobex.Elrivik.Runtime.Variable errorMessage;
		
		
		[Parameter(VariableType.Input, typeof(string), Name = "methodName")]
        public Obvobex.Elrivik.Runtime.Variable methodNameIn;
		
		
		[Parameter(VariableType.Output, typeof(string), Name = "methodName")]
        public Obvobex.Elrivik.Runtime.Variable methodNameOut;
		
        public Obvobex.Elrivik.Runtime.Variable result;



        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            // Null, non-TextMesh and destroyed inputs all become null and take the Error branch.
            TextMesh textMesh = TextMeshIn.Value as TextMesh;
            
            if (textMesh == null)
            {
                this.errorMessage.Value = "TextMesh Instance is NULL";
                this.ActivateTrigger("Error");
                return;
            }

            textMesh.SendMessageUpwards((string)methodNameIn.Value);
            
            methodNameOut.Value = methodNameIn.Value;
            
            // result holds the checked TextMesh, because SendMessageUpwards returns nothing.
            result.Value = textMesh;
            
            this.ActivateTrigger();
        }
    }
}
