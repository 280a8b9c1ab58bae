/*
 * Creates a Cubemap from a size, a TextureFormat and a mipmap flag, stores it in result and echoes
 * the three inputs to their outputs. The work runs inside a try block. A failed cast or
 * constructor call sets errorMessage and fires Error, while success fires the unnamed trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("Instance", "UnityEngine/Cubemap", ParentName = "Cubemap Create")]
    [VisualLogicBlockDescription(@"Cubemap Constructor

Input parameters:
 - size (Int32)
 - format (TextureFormat)
 - mipmap (Boolean)

Output parameters:
 - size (Int32)
 - format (TextureFormat)
 - mipmap (Boolean)
 - result (Instance of Cubemap)
 - errorMessage (String)
")]
    public class CubemapConstructor : LogicBlock
    {
        public Variable sizeIn;

        public Variable sizeOut;

        public Variable formatIn;

        public Variable formatOut;

        public Variable mipmapIn;

        public Variable mipmapOut;

        public Variable result;

        [Parameter(VariableType.Out, typeof(System.String), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            try
            {
                // Each argument is unboxed to its exact type, so a size stored as a boxed float
                // such as 256f throws InvalidCastException and goes to the catch.
                result.Value = new Cubemap((int)sizeIn.Value, (TextureFormat)formatIn.Value, (bool)mipmapIn.Value);

                sizeOut.Value = sizeIn.Value;

                formatOut.Value = formatIn.Value;

                mipmapOut.Value = mipmapIn.Value;

                ActivateTrigger();
            }
            catch
            {
                errorMessage.Value = "Object creation error!";
                ActivateTrigger("Error");
            }
        }

    }
}
