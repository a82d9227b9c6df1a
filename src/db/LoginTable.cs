/*
 * Record of saved login details, which UnityDBCS stores in table t_login keyed on ID.
 */
using UnityEngine;
using db;

namespace db
{
    public class LoginTable {

        public LoginTable()
        {

        }

        public int ID;

        public int ChannelID;

        public string Acc = string.Empty;

        public string Pwd = string.Empty;

        public int BindType;
       
    };
}
