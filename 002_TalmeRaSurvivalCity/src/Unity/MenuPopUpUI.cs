/*
 * Menu pop-up that mirrors the Facebook-connected state into its view. FacebookConnect queues a
 * connect action by creating an action entity carrying that flag. BeforeInitialize clears the view
 * before Initialize subscribes it.
 */
using System;
using System.Numerics;
using TalmeRa.SurvivalCity.Unity.UI;
using UnityEngine;

namespace TalmeRa.SurvivalCity.Unity
{
    class MenuPopUpUI : UIListenerBaseBehaviour, IFacebookConnectedUniqueStateListener
    {
        public BoolViews facebookConnectedView;



        protected override void BeforeInitialize()
        {
            facebookConnectedView.Clear();
        }

        protected override void Initialize(UIEntity listener)
        {
            listener.AddFacebookConnectedUniqueStateListener(this);

        }

        public void FacebookConnect()
        {

            UnityContexts.SharedInstance.Action.CreateEntity().isManageFacebookConnectAction = true;
        }


        public void IsFacebookConnectedChanged(bool newValue)
        {
            facebookConnectedView.Value = newValue;
        }

    }
}
