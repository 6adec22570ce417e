/*
 * Holds the settings for one object to be created, given either directly as a Type or as a full
 * type name plus a file name, together with the constructor parameter types and values. Flags and
 * paths for an executable, a dialog display, an image and a parent-node marker are set only
 * through properties. The class does no checks or work of its own: every member just stores or
 * returns a field.
 */
namespace Dorvitec.Main
{
    using System;

    public class CreateObjectInfo
    {
        private Type _objectType;
        private bool _blnIsExe;
        private string _strExePath;
        private bool _blnIsShowDialog;
        private string _strImageName;
        private bool _blnIsParentNode;
        /// <summary>
        /// Kept in parallel with _parameterValue, though no code here checks that the two arrays
        /// have the same length.
        /// </summary>
        private Type[] _parameterType;
        private object[] _parameterValue;
        private string _strFileName;
        private string _strFullTypeName;

        /// <summary>
        /// Only this constructor starts FileName and FullTypeName as empty strings rather than
        /// null. Every other field keeps its default: null, or false for the flags.
        /// </summary>
        public CreateObjectInfo()
        {
            this._strFileName = "";
            this._strFullTypeName = "";
        }

        /// <summary>
        /// FileName, FullTypeName and ImageName stay null here, so callers that read them after
        /// this constructor must allow for null.
        /// </summary>
        public CreateObjectInfo(Type objectType, Type[] parameterType, object[] parameterValue)
        {
            this._objectType = objectType;
            this._parameterValue = parameterValue;
            this._parameterType = parameterType;
        }

        /// <summary>
        /// ObjectType stays null here, so the type is known only by its name string.
        /// </summary>
        public CreateObjectInfo(string fullTypeName, string fileName, string imageName, Type[] parameterType, object[] parameterValue)
        {
            this._strFullTypeName = fullTypeName;
            this._strFileName = fileName;
            this._strImageName = imageName;
            this._parameterValue = parameterValue;
            this._parameterType = parameterType;
        }

        public Type ObjectType
        {
            get => 
                this._objectType;
            set
            {
                this._objectType = value;
            }
        }

        /// <summary>
        /// The array is stored and returned as the same reference, so changes a caller makes to its
        /// elements show through this property.
        /// </summary>
        public object[] ParameterValue
        {
            get => 
                this._parameterValue;
            set
            {
                this._parameterValue = value;
            }
        }

        public Type[] ParameterType
        {
            get => 
                this._parameterType;
            set
            {
                this._parameterType = value;
            }
        }

        /// <summary>
        /// No constructor sets IsExe, ExePath, IsShowDialog or IsParentNode, so they stay false or
        /// null until their setters are called.
        /// </summary>
        public bool IsExe
        {
            get => 
                this._blnIsExe;
            set
            {
                this._blnIsExe = value;
            }
        }

        public string ExePath
        {
            get => 
                this._strExePath;
            set
            {
                this._strExePath = value;
            }
        }

        public bool IsShowDialog
        {
            get => 
                this._blnIsShowDialog;
            set
            {
                this._blnIsShowDialog = value;
            }
        }

        public string ImageName
        {
            get => 
                this._strImageName;
            set
            {
                this._strImageName = value;
            }
        }

        public bool IsParentNode
        {
            get => 
                this._blnIsParentNode;
            set
            {
                this._blnIsParentNode = value;
            }
        }

        public string FileName
        {
            get => 
                this._strFileName;
            set
            {
                this._strFileName = value;
            }
        }

        public string FullTypeName
        {
            get => 
                this._strFullTypeName;
            set
            {
                this._strFullTypeName = value;
            }
        }
    }
}
