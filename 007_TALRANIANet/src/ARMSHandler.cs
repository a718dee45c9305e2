/*
 * Keeps an in-memory list of bots keyed by BotId. Adding a bot whose id already exists overwrites
 * that entry's fields in place rather than appending a duplicate. Callers can look up one bot,
 * take the whole list, or ask whether any active bot exists for a stock, which is checked only
 * when the pop-up flag is set.
 */
using System;
using System.Collections.Generic;
using TALRANIA.Net.Data;
using Janus.Windows.GridEX.EditControls;

namespace TALRANIA.Net
{
    #region Class Arms Handler
    public class ARMSHandler
    {
        public bool ShowBotMessage;
        /// <summary>
        /// GetAllBots returns this same list instance, so changes made by callers show up here.
        /// </summary>
        private List<Bots> Bot = new List<Bots>();

        #region FUNGSI BOTS
        public void AddBots(Bots newBots)
        {
            int idx = Bot.FindIndex(delegate(Bots x)
            {
                return x.BotId == newBots.BotId;
            }
            );
            // FindIndex gives -1 when no id matches. On a match, the stored object is kept and
            // each field is copied onto it from newBots.
            if (idx >= 0)
            {
                Bot[idx].BotName = newBots.BotName;
                Bot[idx].Group = newBots.Group;
                
                Bot[idx].ClientId = newBots.ClientId;
                Bot[idx].ClientOrderID = newBots.ClientOrderID;
                Bot[idx].State = newBots.State;
                Bot[idx].StockID = newBots.StockID;
                Bot[idx].BuySell = newBots.BuySell;
                Bot[idx].Rule = newBots.Rule;
                Bot[idx].Price = newBots.Price;
                Bot[idx].Volume = newBots.Volume;
                Bot[idx].FireAt = newBots.FireAt;
                Bot[idx].VolumeFire = newBots.VolumeFire;
                Bot[idx].PriceFire = newBots.PriceFire;
                Bot[idx].BotExpire = newBots.BotExpire;
                Bot[idx].EntryBy = newBots.EntryBy;
                Bot[idx].DeleteAt = newBots.DeleteAt;
                Bot[idx].DeleteBy = newBots.DeleteBy;
                Bot[idx].CreateAt = newBots.CreateAt;
                Bot[idx].RTOrderStatus = newBots.RTOrderStatus;
                Bot[idx].RTOrderID = newBots.RTOrderID;
                Bot[idx].Remarks = newBots.Remarks;
            }
            else
            {
                Bot.Add(newBots);
            }
            
           
        }

        public Bots GetBotsByID(int BotID)
        {
            // Find returns null when no bot has this id.
            Bots olret = Bot.Find(delegate(Bots x)
          {
              return x.BotId == BotID;
          });
            return olret;
        }

        public List<Bots> GetAllBots()
        {
            return Bot;
        }

        #endregion

        #region VALIDASI ARMS

        public bool ValidasiOrderArms(string stockid,bool smartPopUp)
        {
            // When smartPopUp is false, the result is false without looking at the list.
            if (smartPopUp == false) 
                return false;
            bool arms = Bot.Exists(delegate(Bots x)
           {
               // State is upper-cased and trimmed before comparing, so " active " also counts as
               // active.
               return x.StockID == stockid && x.State.ToUpper().Trim() == "ACTIVE";
           }
            );
            return arms;

         }
        
        #endregion
    }
    #endregion
}
