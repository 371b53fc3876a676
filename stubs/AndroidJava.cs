// Stand-in for Unity's bridge to Android's Java classes (AndroidJavaClass, AndroidJavaObject), with
// the little of Android that the share button reaches: android.content.Intent (its constants, its
// setters, its extras, createChooser) and the Unity activity, whose startActivity goes to Record
// with the intent and its extras. No Java runs.
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public class AndroidJavaObject
    {
        private static readonly Dictionary<string, object> statics = new Dictionary<string, object>
        {
            { "android.content.Intent.ACTION_SEND", "android.intent.action.SEND" },
            { "android.content.Intent.EXTRA_SUBJECT", "android.intent.extra.SUBJECT" },
            { "android.content.Intent.EXTRA_TEXT", "android.intent.extra.TEXT" },
            { "com.unity3d.player.UnityPlayer.currentActivity", new AndroidJavaObject("android.app.Activity") },
        };

        public string className;
        public string action;
        public string type;
        public readonly Dictionary<string, object> extras = new Dictionary<string, object>();

        public AndroidJavaObject(string className, params object[] args)
        {
            this.className = className;
        }

        public T GetStatic<T>(string fieldName)
        {
            return (T)statics[className + "." + fieldName];
        }

        public void Call(string methodName, params object[] args)
        {
            Call<AndroidJavaObject>(methodName, args);
        }

        // An Intent's setters give back the Intent itself.
        public T Call<T>(string methodName, params object[] args)
        {
            switch (methodName)
            {
                case "setAction":
                    action = (string)args[0];
                    break;
                case "setType":
                    type = (string)args[0];
                    break;
                case "putExtra":
                    extras[(string)args[0]] = args[1];
                    break;
                case "startActivity":
                    Record.Add("intent started: " + args[0]);
                    break;
            }
            return (T)(object)this;
        }

        // Intent.createChooser(target, title): an intent that lets the user pick an app for target.
        public T CallStatic<T>(string methodName, params object[] args)
        {
            AndroidJavaObject chooser = new AndroidJavaObject(className);
            chooser.action = "android.intent.action.CHOOSER";
            chooser.extras["android.intent.extra.INTENT"] = args[0];
            chooser.extras["android.intent.extra.TITLE"] = args[1];
            return (T)(object)chooser;
        }

        public override string ToString()
        {
            return action + (type == null ? string.Empty : " " + type)
                + " {" + string.Join(", ", extras.Select(extra => extra.Key + "=" + extra.Value)) + "}";
        }
    }

    public class AndroidJavaClass : AndroidJavaObject
    {
        public AndroidJavaClass(string className) : base(className)
        {
        }
    }
}
