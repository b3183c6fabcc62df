using System;
using System.IO;
using Microsoft.Xna.Framework;

namespace Survivor_World
{
    public partial class Game1 : Game
    {
        //the finished levels are kept in the user's own folder (the app's folder on the phone)
        private string statesPath()
        {
            return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal, Environment.SpecialFolderOption.Create), filename);
        }

        //a level finished once stays finished: the saved list only adds to what is set
        private void loadStates()
        {
            if (!File.Exists(statesPath()))
            {
                return;
            }
            string[] saved = File.ReadAllLines(statesPath());
            lev1Completed |= bool.Parse(saved[0]);
            lev2Completed |= bool.Parse(saved[1]);
            lev3Completed |= bool.Parse(saved[2]);
            lev4Completed |= bool.Parse(saved[3]);
            lev5Completed |= bool.Parse(saved[4]);
            deslev1Completed |= bool.Parse(saved[5]);
            deslev2Completed |= bool.Parse(saved[6]);
            deslev3Completed |= bool.Parse(saved[7]);
            deslev4Completed |= bool.Parse(saved[8]);
            deslev5Completed |= bool.Parse(saved[9]);
        }

        private void updateStates()
        {
            loadStates();
            File.WriteAllLines(statesPath(), new string[] {
                lev1Completed.ToString(), lev2Completed.ToString(), lev3Completed.ToString(), lev4Completed.ToString(), lev5Completed.ToString(),
                deslev1Completed.ToString(), deslev2Completed.ToString(), deslev3Completed.ToString(), deslev4Completed.ToString(), deslev5Completed.ToString() });
        }
    }
}
