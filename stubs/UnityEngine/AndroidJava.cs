// Stand-in for the Android device that the engine's AndroidJavaClass / AndroidJavaObject reach: the
// Unity player activity, its package manager, and launch intents. The installed packages come from
// the ANDROID_PACKAGES environment variable, comma-separated.
using System;
using System.Linq;

namespace UnityEngine
{
    public class AndroidJavaObject : IDisposable
    {
        protected readonly string kind;

        internal AndroidJavaObject(string kind)
        {
            this.kind = kind;
        }

        /// <summary>Calls a Java method; one the device has not got throws, as a missing Java method does.</summary>
        public ReturnType Call<ReturnType>(string methodName, params object[] args)
        {
            if (kind == "android.app.Activity" && methodName == "getPackageManager")
            {
                return (ReturnType)(object)new AndroidJavaObject("android.content.pm.PackageManager");
            }
            if (kind == "android.content.pm.PackageManager" && methodName == "getLaunchIntentForPackage")
            {
                string installed = Environment.GetEnvironmentVariable("ANDROID_PACKAGES") ?? "";
                bool found = installed.Split(',').Select(p => p.Trim()).Contains((string)args[0]);
                return (ReturnType)(object)(found ? new AndroidJavaObject("android.content.Intent") : null);
            }
            throw new Exception("java.lang.NoSuchMethodError: no method " + methodName + " in " + kind);
        }

        /// <summary>Releases the Java reference; the stand-in holds none.</summary>
        public void Dispose()
        {
        }
    }

    public class AndroidJavaClass : AndroidJavaObject
    {
        public AndroidJavaClass(string className) : base(className)
        {
        }

        public FieldType GetStatic<FieldType>(string fieldName)
        {
            if (kind == "com.unity3d.player.UnityPlayer" && fieldName == "currentActivity")
            {
                return (FieldType)(object)new AndroidJavaObject("android.app.Activity");
            }
            throw new Exception("java.lang.NoSuchFieldError: no field " + fieldName + " in " + kind);
        }
    }
}
