// Stand-in for the Parse SDK and the game's Parse server behind it, which can't be had here:
// the signed-in player's record, kept in memory; a save writes it to the log.
using System.Collections.Generic;
using System.Threading.Tasks;
using UnityEngine;

namespace Parse
{
    public class ParseUser
    {
        public static ParseUser CurrentUser = new ParseUser();
        Dictionary<string, object> fields = new Dictionary<string, object>();

        public object this[string key]
        {
            get { return fields[key]; }
            set { fields[key] = value; }
        }

        public Task SaveAsync()
        {
            Debug.Log("Parse: saved " + string.Join(", ", fields));
            return Task.CompletedTask;
        }
    }
}
