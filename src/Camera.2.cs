/*
 * Exposes properties of a UnityEngine.Camera as visual logic blocks, mostly as Get/Set pairs that
 * share a property name and differ in ParentName ("Camera Get" or "Camera Set"). Every block
 * registers the "Exit" and "Error" output triggers in OnInitializeDefaultData, and its In entry
 * method follows the same path. It reads the camera from CameraIn. If there is no camera, it
 * writes "Camera is NULL" to errorMessage and fires "Error". Otherwise it touches exactly one
 * property and then makes the unnamed ActivateTrigger call. Get blocks copy the property into
 * their output variable, while Set blocks cast their input variable to the property type, assign
 * it and hand the same camera on through CameraOut.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// Writes Camera.orthographicSize from a float input. In Unity this is half the vertical extent
    /// of an orthographic view in world units, so a value of 5 shows 10 units from top to bottom.
    /// The camera is forwarded on CameraOut, so several Set blocks can be chained on the same
    /// camera.
    /// </summary>
    [Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("orthographicSize",
                                                     "UnityEngine/Camera",
                                                     ParentName = "Camera Set")]
    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute("Sets orthographicSize (Single) property of Camera")]
    public class CameraorthographicSizeSet : Obvobex.Elrivik.Runtime.LogicBlock {
        /// <summary>
        /// Read with an as-cast in In, so a missing value and a value that is not a Camera both end
        /// up on the Error path.
        /// </summary>
        public Obvobex.Elrivik.Runtime.Variable CameraIn;
        [Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Input, typeof(System.Single), Name =
        "orthographicSize")]
        public Obvobex.Elrivik.Runtime.Variable orthographicSizeIn;
        /// <summary>
        /// Written only after the property assignment succeeds; on the Error path it keeps whatever
        /// it held from an earlier run.
        /// </summary>
        public Obvobex.Elrivik.Runtime.Variable CameraOut;
        /// <summary>
        /// Written only on the Error path, so a successful run leaves any earlier message in place
        /// rather than clearing it.
        /// </summary>
        [Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(System.String),
        Name = "Error Message")]
        public Obvobex.Elrivik.Runtime.Variable errorMessage;
        /// <summary>
        /// Registers the two output trigger names. The "Error" literal here must stay identical to
        /// the one passed to ActivateTrigger in In.
        /// </summary>
        public override void OnInitializeDefaultData() {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
        /// <summary>
        /// Entry point of the block. It gets its result by validating the camera first and only
        /// then reading the input and writing the property, so a bad camera never causes the input
        /// to be cast.
        /// </summary>
        [Obvobex.Elrivik.Runtime.EntryTriggerAttribute]
        public void In()
        {
            bool errorValue = true;
            // The as-cast yields null both when CameraIn holds nothing and when it holds an object
            // of another type, such as a GameObject, so both share one message.
            UnityEngine.Camera obj = CameraIn.Value as UnityEngine.Camera;
            // Camera derives from UnityEngine.Object, whose overloaded != also reports a destroyed
            // camera as null. A camera destroyed after being stored in CameraIn therefore takes
            // the Error branch instead of throwing on the property write.
            bool nullcheck = obj != null;
            if (!nullcheck)
            {
                // The message is written before the trigger call so it is already in place when
                // the Error trigger is fired.
                errorMessage.Value = "Camera is NULL";
                ActivateTrigger("Error");
                // Returning here skips the property write, CameraOut and the unnamed trigger, so a
                // failed run fires only "Error".
                return;
            }
            // Past the early return, nullcheck can only be true, so this comparison with
            // errorValue always holds and the block below always runs.
            if (nullcheck == errorValue)
            {
                          
                // The explicit cast is the only conversion applied to the input; no clamping or
                // range check is done, so a value such as 0 or a negative size goes straight to
                // Unity.
                obj.orthographicSize = (float)orthographicSizeIn.Value;
                // Camera is a reference type, so this passes on the same instance that was just
                // changed, and a block reading CameraOut sees the new size.
                CameraOut.Value = obj;
            
            // Made only after both writes, using the unnamed overload rather than the "Error"
            // name.
            ActivateTrigger();
            }
        }
        
    }



    /// <summary>
    /// Reads Camera.orthographic, which is true when the camera uses orthographic rather than
    /// perspective projection. Unlike the Set blocks, this block has no CameraOut field, so the
    /// camera is not passed along.
    /// </summary>
    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute("Return orthographic (Boolean) property of Camera")]
    [Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("orthographic", "UnityEngine/Camera", ParentName = "Camera Get")]
    public class CameraorthographicGet : Obvobex.Elrivik.Runtime.LogicBlock {
        public Obvobex.Elrivik.Runtime.Variable CameraIn;
        [Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(System.Boolean),
        Name = "orthographic")]
        public Obvobex.Elrivik.Runtime.Variable orthographicOut;
        [Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(System.String),
        Name = "Error Message")]
        public Obvobex.Elrivik.Runtime.Variable errorMessage;
        /// <summary>
        /// Registers the same "Exit" and "Error" names as every other block here; In relies on the
        /// "Error" name matching.
        /// </summary>
        public override void OnInitializeDefaultData() {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
        [Obvobex.Elrivik.Runtime.EntryTriggerAttribute]
        public void In()
        {
            bool errorValue = true;
            // Same test as the Set blocks: a missing camera, a value of another type and a
            // destroyed camera all fail here.
            UnityEngine.Camera obj = CameraIn.Value as UnityEngine.Camera;
            bool nullcheck = obj != null;
            if (!nullcheck)
            {
                errorMessage.Value = "Camera is NULL";
                ActivateTrigger("Error");
                return;
            }
            // Always true at this point, because the false case has already returned above.
            if (nullcheck == errorValue)
            {
          
            // bool is a value type, so the output holds a snapshot; later changes to the camera
            // are not seen until In runs again.
            orthographicOut.Value = obj.orthographic;
            ActivateTrigger();
            }
        }
        
    }



    /// <summary>
    /// Switches the projection mode: true selects orthographic, false selects perspective. In
    /// Unity, orthographicSize only affects the view while this is true, so an orthographicSize Set
    /// block has a visible effect only after this one has set true.
    /// </summary>
    [Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("orthographic", "UnityEngine/Camera", ParentName = "Camera Set")]
    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute("Sets orthographic (Boolean) property of Camera")]
    public class CameraorthographicSet : Obvobex.Elrivik.Runtime.LogicBlock {
        public Obvobex.Elrivik.Runtime.Variable CameraIn;
        [Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Input, typeof(System.Boolean),
        Name = "orthographic")]
        public Obvobex.Elrivik.Runtime.Variable orthographicIn;
        public Obvobex.Elrivik.Runtime.Variable CameraOut;
        [Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(System.String),
        Name = "Error Message")]
        public Obvobex.Elrivik.Runtime.Variable errorMessage;
        /// <summary>
        /// Registers the two output trigger names used by In.
        /// </summary>
        public override void OnInitializeDefaultData() {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
        [Obvobex.Elrivik.Runtime.EntryTriggerAttribute]
        public void In()
        {
            bool errorValue = true;
            // A non-Camera value in CameraIn fails the same way as null and reports "Camera is
            // NULL".
            UnityEngine.Camera obj = CameraIn.Value as UnityEngine.Camera;
            bool nullcheck = obj != null;
            if (!nullcheck)
            {
                errorMessage.Value = "Camera is NULL";
                ActivateTrigger("Error");
                return;
            }
            if (nullcheck == errorValue)
            {
                          
                // The bool cast is the only conversion applied to the input value.
                obj.orthographic = (bool)orthographicIn.Value;
                // Forwards the same camera instance, now carrying the new projection mode.
                CameraOut.Value = obj;
            
            // Reached only when the camera passed the null test.
            ActivateTrigger();
            }
        }
        
    }



    /// <summary>
    /// Reads Camera.isOrthoGraphic into isorthographicOut. Apart from the property it reads, this
    /// block follows CameraorthographicGet line for line.
    /// </summary>
    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute("Return isOrthoGraphic (Boolean) property of Camera")]
    [Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("isOrthoGraphic",
                                                     "UnityEngine/Camera",
                                                     ParentName = "Camera Get")]
    public class CameraisOrthoGraphicGet : Obvobex.Elrivik.Runtime.LogicBlock {
        public Obvobex.Elrivik.Runtime.Variable CameraIn;
        [Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Output,
        typeof(System.Boolean), Name = "isOrthoGraphic")]
        public Obvobex.Elrivik.Runtime.Variable isorthographicOut;
        [Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(System.String),
        Name = "Error Message")]
        public Obvobex.Elrivik.Runtime.Variable errorMessage;
        /// <summary>
        /// Registers the trigger names used by In.
        /// </summary>
        public override void OnInitializeDefaultData() {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
        [Obvobex.Elrivik.Runtime.EntryTriggerAttribute]
        public void In()
        {
            bool errorValue = true;
            // The camera comes from CameraIn through an as-cast, so a missing value, a value of
            // another type and a destroyed camera all take the Error branch below.
            UnityEngine.Camera obj = CameraIn.Value as UnityEngine.Camera;
            bool nullcheck = obj != null;
            if (!nullcheck)
            {
                errorMessage.Value = "Camera is NULL";
                ActivateTrigger("Error");
                return;
            }
            if (nullcheck == errorValue)
            {
          
            // Copies the flag at call time; the output does not follow later changes to the
            // camera.
            isorthographicOut.Value = obj.isOrthoGraphic;
            ActivateTrigger();
            }
        }
        
    }



    /// <summary>
    /// Writes Camera.isOrthoGraphic from a bool input and forwards the camera, following the same
    /// steps as CameraorthographicSet.
    /// </summary>
    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute("Sets isOrthoGraphic (Boolean) property of Camera")]
    [Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("isOrthoGraphic",
                                                     "UnityEngine/Camera",
                                                     ParentName = "Camera Set")]
    public class CameraisOrthoGraphicSet : Obvobex.Elrivik.Runtime.LogicBlock {
        public Obvobex.Elrivik.Runtime.Variable CameraIn;
        [Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Input, typeof(System.Boolean),
        Name = "isOrthoGraphic")]
        public Obvobex.Elrivik.Runtime.Variable isOrthoGraphicIn;
        public Obvobex.Elrivik.Runtime.Variable CameraOut;
        [Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(System.String),
        Name = "Error Message")]
        public Obvobex.Elrivik.Runtime.Variable errorMessage;
        /// <summary>
        /// Registers the trigger names used by In.
        /// </summary>
        public override void OnInitializeDefaultData() {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
        [Obvobex.Elrivik.Runtime.EntryTriggerAttribute]
        public void In()
        {
            bool errorValue = true;
            UnityEngine.Camera obj = CameraIn.Value as UnityEngine.Camera;
            bool nullcheck = obj != null;
            if (!nullcheck)
            {
                errorMessage.Value = "Camera is NULL";
                ActivateTrigger("Error");
                return;
            }
            if (nullcheck == errorValue)
            {
                          
                // The bool cast is the only conversion; the camera reference was checked above,
                // the input was not.
                obj.isOrthoGraphic = (bool)isOrthoGraphicIn.Value;
                // The camera is forwarded only after the write, so a block reading CameraOut sees
                // the updated flag.
                CameraOut.Value = obj;
            
            ActivateTrigger();
            }
        }
        
    }



    /// <summary>
    /// Reads Camera.depth, which orders rendering between cameras: cameras with a lower depth
    /// render first and higher ones draw over them. For example, a main camera at -1 and an overlay
    /// camera at 0 render in that order.
    /// </summary>
    [Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("depth", "UnityEngine/Camera", ParentName = "Camera Get")]
    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute("Return depth (Single) property of Camera")]
    public class CameradepthGet : Obvobex.Elrivik.Runtime.LogicBlock {
        public Obvobex.Elrivik.Runtime.Variable CameraIn;
        [Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(System.Single),
        Name = "depth")]
        public Obvobex.Elrivik.Runtime.Variable depthOut;
        [Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(System.String),
        Name = "Error Message")]
        public Obvobex.Elrivik.Runtime.Variable errorMessage;
        /// <summary>
        /// Registers the trigger names used by In.
        /// </summary>
        public override void OnInitializeDefaultData() {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
        [Obvobex.Elrivik.Runtime.EntryTriggerAttribute]
        public void In()
        {
            bool errorValue = true;
            // Any value that is not a live Camera takes the Error branch below.
            UnityEngine.Camera obj = CameraIn.Value as UnityEngine.Camera;
            bool nullcheck = obj != null;
            if (!nullcheck)
            {
                errorMessage.Value = "Camera is NULL";
                ActivateTrigger("Error");
                return;
            }
            if (nullcheck == errorValue)
            {
          
            // The float is copied at call time; the output does not follow later changes to the
            // camera.
            depthOut.Value = obj.depth;
            ActivateTrigger();
            }
        }
        
    }



    /// <summary>
    /// Writes Camera.depth from a float input, changing where this camera falls in the rendering
    /// order relative to other cameras, and forwards the camera.
    /// </summary>
    [Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("depth", "UnityEngine/Camera", ParentName = "Camera Set")]
    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute("Sets depth (Single) property of Camera")]
    public class CameradepthSet : Obvobex.Elrivik.Runtime.LogicBlock {
        public Obvobex.Elrivik.Runtime.Variable CameraIn;
        [Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Input, typeof(System.Single),
        Name = "depth")]
        public Obvobex.Elrivik.Runtime.Variable depthIn;
        public Obvobex.Elrivik.Runtime.Variable CameraOut;
        [Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(System.String),
        Name = "Error Message")]
        public Obvobex.Elrivik.Runtime.Variable errorMessage;
        /// <summary>
        /// Registers the trigger names used by In.
        /// </summary>
        public override void OnInitializeDefaultData() {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
        [Obvobex.Elrivik.Runtime.EntryTriggerAttribute]
        public void In()
        {
            bool errorValue = true;
            UnityEngine.Camera obj = CameraIn.Value as UnityEngine.Camera;
            bool nullcheck = obj != null;
            if (!nullcheck)
            {
                errorMessage.Value = "Camera is NULL";
                ActivateTrigger("Error");
                return;
            }
            if (nullcheck == errorValue)
            {
                          
                // The float cast is the only conversion; equal depths on two cameras are passed
                // through without any adjustment here.
                obj.depth = (float)depthIn.Value;
                // The same instance goes out on CameraOut, so chained Set blocks keep working on
                // one camera.
                CameraOut.Value = obj;
            
            ActivateTrigger();
            }
        }
        
    }



    /// <summary>
    /// Reads Camera.aspect, the width divided by the height of the view; a 1920 by 1080 view gives
    /// about 1.778.
    /// </summary>
    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute("Return aspect (Single) property of Camera")]
    [Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("aspect", "UnityEngine/Camera", ParentName = "Camera Get")]
    public class CameraaspectGet : Obvobex.Elrivik.Runtime.LogicBlock {
        public Obvobex.Elrivik.Runtime.Variable CameraIn;
        [Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(System.Single),
        Name = "aspect")]
        public Obvobex.Elrivik.Runtime.Variable aspectOut;
        [Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(System.String),
        Name = "Error Message")]
        public Obvobex.Elrivik.Runtime.Variable errorMessage;
        /// <summary>
        /// Registers the trigger names used by In.
        /// </summary>
        public override void OnInitializeDefaultData() {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
        [Obvobex.Elrivik.Runtime.EntryTriggerAttribute]
        public void In()
        {
            bool errorValue = true;
            UnityEngine.Camera obj = CameraIn.Value as UnityEngine.Camera;
            bool nullcheck = obj != null;
            if (!nullcheck)
            {
                errorMessage.Value = "Camera is NULL";
                ActivateTrigger("Error");
                return;
            }
            if (nullcheck == errorValue)
            {
          
            // Returns whatever aspect Unity currently reports, including one set earlier by
            // CameraaspectSet.
            aspectOut.Value = obj.aspect;
            ActivateTrigger();
            }
        }
        
    }



    /// <summary>
    /// Writes Camera.aspect from a float input and forwards the camera. In Unity, an aspect set
    /// this way stays in force until ResetAspect is called, and no block in this file calls it.
    /// </summary>
    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute("Sets aspect (Single) property of Camera")]
    [Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("aspect", "UnityEngine/Camera", ParentName = "Camera Set")]
    public class CameraaspectSet : Obvobex.Elrivik.Runtime.LogicBlock {
        public Obvobex.Elrivik.Runtime.Variable CameraIn;
        [Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Input, typeof(System.Single),
        Name = "aspect")]
        public Obvobex.Elrivik.Runtime.Variable aspectIn;
        public Obvobex.Elrivik.Runtime.Variable CameraOut;
        [Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(System.String),
        Name = "Error Message")]
        public Obvobex.Elrivik.Runtime.Variable errorMessage;
        /// <summary>
        /// Registers the trigger names used by In.
        /// </summary>
        public override void OnInitializeDefaultData() {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
        [Obvobex.Elrivik.Runtime.EntryTriggerAttribute]
        public void In()
        {
            bool errorValue = true;
            UnityEngine.Camera obj = CameraIn.Value as UnityEngine.Camera;
            bool nullcheck = obj != null;
            if (!nullcheck)
            {
                errorMessage.Value = "Camera is NULL";
                ActivateTrigger("Error");
                return;
            }
            if (nullcheck == errorValue)
            {
                          
                // The float cast is the only conversion; a zero or negative ratio is not rejected
                // here.
                obj.aspect = (float)aspectIn.Value;
                // The camera is forwarded after the write, carrying the overridden aspect.
                CameraOut.Value = obj;
            
            ActivateTrigger();
            }
        }
        
    }



    /// <summary>
    /// Reads Camera.cullingMask, a bit mask in which bit n set means layer n is rendered. For
    /// example, 5 (binary 101) renders layers 0 and 2, -1 renders every layer and 0 renders none.
    /// </summary>
    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute("Return cullingMask (Int32) property of Camera")]
    [Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("cullingMask", "UnityEngine/Camera", ParentName = "Camera Get")]
    public class CameracullingMaskGet : Obvobex.Elrivik.Runtime.LogicBlock {
        public Obvobex.Elrivik.Runtime.Variable CameraIn;
        [Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(System.Int32),
        Name = "cullingMask")]
        public Obvobex.Elrivik.Runtime.Variable cullingmaskOut;
        [Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(System.String),
        Name = "Error Message")]
        public Obvobex.Elrivik.Runtime.Variable errorMessage;
        /// <summary>
        /// Registers the trigger names used by In.
        /// </summary>
        public override void OnInitializeDefaultData() {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
        [Obvobex.Elrivik.Runtime.EntryTriggerAttribute]
        public void In()
        {
            bool errorValue = true;
            UnityEngine.Camera obj = CameraIn.Value as UnityEngine.Camera;
            bool nullcheck = obj != null;
            if (!nullcheck)
            {
                errorMessage.Value = "Camera is NULL";
                ActivateTrigger("Error");
                return;
            }
            if (nullcheck == errorValue)
            {
          
            // Copies the int mask as it is at call time.
            cullingmaskOut.Value = obj.cullingMask;
            ActivateTrigger();
            }
        }
        
    }



    /// <summary>
    /// Writes Camera.cullingMask from an int input and forwards the camera. To add layer 3 to a
    /// mask of 5, the input would be 5 | 8 = 13, since this block replaces the whole mask rather
    /// than adding bits.
    /// </summary>
    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute("Sets cullingMask (Int32) property of Camera")]
    [Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("cullingMask", "UnityEngine/Camera", ParentName = "Camera Set")]
    public class CameracullingMaskSet : Obvobex.Elrivik.Runtime.LogicBlock {
        public Obvobex.Elrivik.Runtime.Variable CameraIn;
        [Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Input, typeof(System.Int32),
        Name = "cullingMask")]
        public Obvobex.Elrivik.Runtime.Variable cullingMaskIn;
        public Obvobex.Elrivik.Runtime.Variable CameraOut;
        [Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(System.String),
        Name = "Error Message")]
        public Obvobex.Elrivik.Runtime.Variable errorMessage;
        /// <summary>
        /// Registers the trigger names used by In.
        /// </summary>
        public override void OnInitializeDefaultData() {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
        [Obvobex.Elrivik.Runtime.EntryTriggerAttribute]
        public void In()
        {
            bool errorValue = true;
            UnityEngine.Camera obj = CameraIn.Value as UnityEngine.Camera;
            bool nullcheck = obj != null;
            if (!nullcheck)
            {
                errorMessage.Value = "Camera is NULL";
                ActivateTrigger("Error");
                return;
            }
            if (nullcheck == errorValue)
            {
                          
                // The int cast is the only conversion; every int, including -1 for all layers, is
                // a valid mask.
                obj.cullingMask = (int)cullingMaskIn.Value;
                // The same camera goes out, now culling with the new mask.
                CameraOut.Value = obj;
            
            ActivateTrigger();
            }
        }
        
    }



    /// <summary>
    /// Reads Camera.backgroundColor, the colour Unity uses when the camera clears to a solid
    /// colour.
    /// </summary>
    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute("Return backgroundColor (Color) property of Camera")]
    [Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("backgroundColor",
                                                     "UnityEngine/Camera",
                                                     ParentName = "Camera Get")]
    public class CamerabackgroundColorGet : Obvobex.Elrivik.Runtime.LogicBlock {
        public Obvobex.Elrivik.Runtime.Variable CameraIn;
        [Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(UnityEngine.Color),
        Name = "backgroundColor")]
        public Obvobex.Elrivik.Runtime.Variable backgroundcolorOut;
        [Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(System.String),
        Name = "Error Message")]
        public Obvobex.Elrivik.Runtime.Variable errorMessage;
        /// <summary>
        /// Registers the trigger names used by In.
        /// </summary>
        public override void OnInitializeDefaultData() {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
        [Obvobex.Elrivik.Runtime.EntryTriggerAttribute]
        public void In()
        {
            bool errorValue = true;
            UnityEngine.Camera obj = CameraIn.Value as UnityEngine.Camera;
            bool nullcheck = obj != null;
            if (!nullcheck)
            {
                errorMessage.Value = "Camera is NULL";
                ActivateTrigger("Error");
                return;
            }
            if (nullcheck == errorValue)
            {
          
            // UnityEngine.Color is a struct, so the output holds a copy that is not tied to the
            // camera afterwards.
            backgroundcolorOut.Value = obj.backgroundColor;
            ActivateTrigger();
            }
        }
        
    }



    /// <summary>
    /// Writes Camera.backgroundColor from a Color input and forwards the camera. The new colour
    /// only shows when the camera clears to a solid colour.
    /// </summary>
    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute("Sets backgroundColor (Color) property of Camera")]
    [Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("backgroundColor",
                                                     "UnityEngine/Camera",
                                                     ParentName = "Camera Set")]
    public class CamerabackgroundColorSet : Obvobex.Elrivik.Runtime.LogicBlock {
        public Obvobex.Elrivik.Runtime.Variable CameraIn;
        [Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Input, typeof(UnityEngine.Color),
        Name = "backgroundColor")]
        public Obvobex.Elrivik.Runtime.Variable backgroundColorIn;
        public Obvobex.Elrivik.Runtime.Variable CameraOut;
        [Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(System.String),
        Name = "Error Message")]
        public Obvobex.Elrivik.Runtime.Variable errorMessage;
        /// <summary>
        /// Registers the trigger names used by In.
        /// </summary>
        public override void OnInitializeDefaultData() {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
        [Obvobex.Elrivik.Runtime.EntryTriggerAttribute]
        public void In()
        {
            bool errorValue = true;
            UnityEngine.Camera obj = CameraIn.Value as UnityEngine.Camera;
            bool nullcheck = obj != null;
            if (!nullcheck)
            {
                errorMessage.Value = "Camera is NULL";
                ActivateTrigger("Error");
                return;
            }
            if (nullcheck == errorValue)
            {
                          
                // The Color cast is the only conversion; channel values are not clamped here.
                obj.backgroundColor = (UnityEngine.Color)backgroundColorIn.Value;
                // Forwards the camera after the colour is set.
                CameraOut.Value = obj;
            
            ActivateTrigger();
            }
        }
        
    }



    /// <summary>
    /// Reads Camera.rect, the viewport in normalized coordinates from 0 to 1 of the render target.
    /// For example, (0, 0, 0.5, 1) covers the left half.
    /// </summary>
    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute("Return rect (Rect) property of Camera")]
    [Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("rect", "UnityEngine/Camera", ParentName = "Camera Get")]
    public class CamerarectGet : Obvobex.Elrivik.Runtime.LogicBlock {
        public Obvobex.Elrivik.Runtime.Variable CameraIn;
        [Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Output,
        typeof(UnityEngine.Rect), Name = "rect")]
        public Obvobex.Elrivik.Runtime.Variable rectOut;
        [Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(System.String),
        Name = "Error Message")]
        public Obvobex.Elrivik.Runtime.Variable errorMessage;
        /// <summary>
        /// Registers the trigger names used by In.
        /// </summary>
        public override void OnInitializeDefaultData() {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
        [Obvobex.Elrivik.Runtime.EntryTriggerAttribute]
        public void In()
        {
            bool errorValue = true;
            UnityEngine.Camera obj = CameraIn.Value as UnityEngine.Camera;
            bool nullcheck = obj != null;
            if (!nullcheck)
            {
                errorMessage.Value = "Camera is NULL";
                ActivateTrigger("Error");
                return;
            }
            if (nullcheck == errorValue)
            {
          
            // UnityEngine.Rect is a struct, so the output is a copy taken at call time.
            rectOut.Value = obj.rect;
            ActivateTrigger();
            }
        }
        
    }



    /// <summary>
    /// Writes Camera.rect from a Rect input and forwards the camera. In Unity, pixelRect is derived
    /// from this rect, so CamerapixelRectGet reflects the change.
    /// </summary>
    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute("Sets rect (Rect) property of Camera")]
    [Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("rect", "UnityEngine/Camera", ParentName = "Camera Set")]
    public class CamerarectSet : Obvobex.Elrivik.Runtime.LogicBlock {
        public Obvobex.Elrivik.Runtime.Variable CameraIn;
        [Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Input, typeof(UnityEngine.Rect),
        Name = "rect")]
        public Obvobex.Elrivik.Runtime.Variable rectIn;
        public Obvobex.Elrivik.Runtime.Variable CameraOut;
        [Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(System.String),
        Name = "Error Message")]
        public Obvobex.Elrivik.Runtime.Variable errorMessage;
        /// <summary>
        /// Registers the trigger names used by In.
        /// </summary>
        public override void OnInitializeDefaultData() {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
        [Obvobex.Elrivik.Runtime.EntryTriggerAttribute]
        public void In()
        {
            bool errorValue = true;
            UnityEngine.Camera obj = CameraIn.Value as UnityEngine.Camera;
            bool nullcheck = obj != null;
            if (!nullcheck)
            {
                errorMessage.Value = "Camera is NULL";
                ActivateTrigger("Error");
                return;
            }
            if (nullcheck == errorValue)
            {
                          
                // The Rect cast is the only conversion; values outside the 0 to 1 range are passed
                // through unchanged.
                obj.rect = (UnityEngine.Rect)rectIn.Value;
                // Forwards the camera after the viewport is set.
                CameraOut.Value = obj;
            
            ActivateTrigger();
            }
        }
        
    }



    /// <summary>
    /// Reads Camera.pixelRect, the same viewport as rect but measured in pixels. On a 1920 by 1080
    /// target, a rect of (0, 0, 0.5, 1) gives a pixelRect of (0, 0, 960, 1080).
    /// </summary>
    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute("Return pixelRect (Rect) property of Camera")]
    [Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("pixelRect", "UnityEngine/Camera", ParentName = "Camera Get")]
    public class CamerapixelRectGet : Obvobex.Elrivik.Runtime.LogicBlock {
        public Obvobex.Elrivik.Runtime.Variable CameraIn;
        [Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Output,
        typeof(UnityEngine.Rect), Name = "pixelRect")]
        public Obvobex.Elrivik.Runtime.Variable pixelrectOut;
        [Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(System.String),
        Name = "Error Message")]
        public Obvobex.Elrivik.Runtime.Variable errorMessage;
        /// <summary>
        /// Registers the trigger names used by In.
        /// </summary>
        public override void OnInitializeDefaultData() {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
        [Obvobex.Elrivik.Runtime.EntryTriggerAttribute]
        public void In()
        {
            bool errorValue = true;
            UnityEngine.Camera obj = CameraIn.Value as UnityEngine.Camera;
            bool nullcheck = obj != null;
            if (!nullcheck)
            {
                errorMessage.Value = "Camera is NULL";
                ActivateTrigger("Error");
                return;
            }
            if (nullcheck == errorValue)
            {
          
            // The Rect is copied as it is at call time, so a later resize of the target is not
            // reflected until In runs again.
            pixelrectOut.Value = obj.pixelRect;
            ActivateTrigger();
            }
        }
        
    }



    /// <summary>
    /// Writes Camera.pixelRect from a Rect input and forwards the camera. In Unity, this rect is
    /// converted back into the normalized rect, so CamerarectGet reflects the change.
    /// </summary>
    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute("Sets pixelRect (Rect) property of Camera")]
    [Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("pixelRect", "UnityEngine/Camera", ParentName = "Camera Set")]
    public class CamerapixelRectSet : Obvobex.Elrivik.Runtime.LogicBlock {
        public Obvobex.Elrivik.Runtime.Variable CameraIn;
        [Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Input, typeof(UnityEngine.Rect),
        Name = "pixelRect")]
        public Obvobex.Elrivik.Runtime.Variable pixelRectIn;
        public Obvobex.Elrivik.Runtime.Variable CameraOut;
        [Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(System.String),
        Name = "Error Message")]
        public Obvobex.Elrivik.Runtime.Variable errorMessage;
        /// <summary>
        /// Registers the trigger names used by In.
        /// </summary>
        public override void OnInitializeDefaultData() {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
        [Obvobex.Elrivik.Runtime.EntryTriggerAttribute]
        public void In()
        {
            bool errorValue = true;
            UnityEngine.Camera obj = CameraIn.Value as UnityEngine.Camera;
            bool nullcheck = obj != null;
            if (!nullcheck)
            {
                errorMessage.Value = "Camera is NULL";
                ActivateTrigger("Error");
                return;
            }
            if (nullcheck == errorValue)
            {
                          
                // The Rect cast is the only conversion; the pixel values are not checked against
                // the target size.
                obj.pixelRect = (UnityEngine.Rect)pixelRectIn.Value;
                // Forwards the camera after the pixel viewport is set.
                CameraOut.Value = obj;
            
            ActivateTrigger();
            }
        }
        
    }



    /// <summary>
    /// Reads Camera.targetTexture. In Unity this is null when the camera renders to the screen, and
    /// that null is written to the output as a normal result, because only the camera is
    /// null-tested.
    /// </summary>
    [Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("targetTexture", "UnityEngine/Camera", ParentName = "Camera Get")]
    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute("Return targetTexture (RenderTexture) property of Camera")]
    public class CameratargetTextureGet : Obvobex.Elrivik.Runtime.LogicBlock {
        public Obvobex.Elrivik.Runtime.Variable CameraIn;
        [Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(UnityEngine.RenderTexture),
        Name = "targetTexture")]
        public Obvobex.Elrivik.Runtime.Variable targettextureOut;
        [Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(System.String),
        Name = "Error Message")]
        public Obvobex.Elrivik.Runtime.Variable errorMessage;
        /// <summary>
        /// Registers the trigger names used by In.
        /// </summary>
        public override void OnInitializeDefaultData() {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
        [Obvobex.Elrivik.Runtime.EntryTriggerAttribute]
        public void In()
        {
            bool errorValue = true;
            UnityEngine.Camera obj = CameraIn.Value as UnityEngine.Camera;
            bool nullcheck = obj != null;
            if (!nullcheck)
            {
                errorMessage.Value = "Camera is NULL";
                ActivateTrigger("Error");
                return;
            }
            if (nullcheck == errorValue)
            {
          
            // Hands out a reference to the RenderTexture itself rather than a copy of its
            // contents.
            targettextureOut.Value = obj.targetTexture;
            ActivateTrigger();
            }
        }
        
    }



    /// <summary>
    /// Writes Camera.targetTexture from a RenderTexture input and forwards the camera. An empty
    /// input is not rejected; in Unity, a null target sends the camera back to rendering on screen.
    /// </summary>
    [Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("targetTexture",
                                                     "UnityEngine/Camera",
                                                     ParentName = "Camera Set")]
    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute("Sets targetTexture (RenderTexture) property of Camera")]
    public class CameratargetTextureSet : Obvobex.Elrivik.Runtime.LogicBlock {
        public Obvobex.Elrivik.Runtime.Variable CameraIn;
        [Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Input, typeof(UnityEngine.RenderTexture),
        Name = "targetTexture")]
        public Obvobex.Elrivik.Runtime.Variable targetTextureIn;
        public Obvobex.Elrivik.Runtime.Variable CameraOut;
        [Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(System.String),
        Name = "Error Message")]
        public Obvobex.Elrivik.Runtime.Variable errorMessage;
        /// <summary>
        /// Registers the trigger names used by In.
        /// </summary>
        public override void OnInitializeDefaultData() {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
        [Obvobex.Elrivik.Runtime.EntryTriggerAttribute]
        public void In()
        {
            bool errorValue = true;
            UnityEngine.Camera obj = CameraIn.Value as UnityEngine.Camera;
            bool nullcheck = obj != null;
            if (!nullcheck)
            {
                errorMessage.Value = "Camera is NULL";
                ActivateTrigger("Error");
                return;
            }
            if (nullcheck == errorValue)
            {
                          
                // Only the camera was checked above; the texture input is cast and assigned as it
                // is, null included.
                obj.targetTexture = (UnityEngine.RenderTexture)targetTextureIn.Value;
                // Forwards the camera, now rendering into the assigned texture or back to the
                // screen.
                CameraOut.Value = obj;
            
            // Made only after the texture and CameraOut are both written, using the unnamed
            // overload rather than "Error".
            ActivateTrigger();
            }
        }
        
    }
}
