/*
 * Stands in for a client that can be swapped: each IClient member is forwarded to the current
 * inner client, and the inner client's ConnectionAvailable is raised again through this object so
 * that subscribers survive a swap. Each server response type listed in RegisterResponses becomes a
 * component on a new entity in the command context, where command systems can pick it up. Change
 * swaps clients in a fixed order: it detaches from the old client, unregisters its responses,
 * copies its fake-session settings, then attaches to the new client and registers on it.
 */
using System;
using Entitas;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.SVShared.Command;
using UnityEngine;

namespace TalmeRa.SurvivalCity.Unity {
	public class ClientProvider : IClient {
		/// <summary>
		/// Destination for every response entity; it stays the same across client swaps.
		/// </summary>
		readonly CommandContext commandContext;

		/// <summary>
		/// Null after the single-argument constructor until Change is called; every forwarding
		/// member dereferences it.
		/// </summary>
		IClient client;

		/// <summary>
		/// Subscribes to nothing and registers no responses, so Change must run before any other
		/// member is used.
		/// </summary>
		public ClientProvider (CommandContext commandContext) {
			this.commandContext = commandContext;
		}

		/// <summary>
		/// Hooks the connection event and registers all response mappings at once, the same steps
		/// Change performs for a new client.
		/// </summary>
		public ClientProvider (IClient client, CommandContext commandContext) {
			this.client = client;
			this.commandContext = commandContext;
			this.client.ConnectionAvailable += CallConnectionAvailable;
			RegisterResponses ();
		}

		/// <summary>
		/// Also serves as the first assignment after the single-argument constructor; the null
		/// check then skips the teardown and the settings copy.
		/// </summary>
		public void Change (IClient client) {
			if (this.client != null) {
				this.client.ConnectionAvailable -= CallConnectionAvailable;
				UnregisterAllResponses ();
				// The fake-session settings move from the old client to the new one.
				// this.FakePlayerId still reads the old client, because this.client is only
				// reassigned below.
				client.IsFakeSession = this.client.IsFakeSession;
				client.UseFakePlayerId = this.client.UseFakePlayerId;
				client.FakePlayerId = this.FakePlayerId;
			}

			// From here on, every forwarding member and the re-raised event refer to the new
			// client.
			this.client = client;
			this.client.ConnectionAvailable += CallConnectionAvailable;
			RegisterResponses ();
		}

		public IMessageErrorHandler MessageErrorHandler {
			get { return client.MessageErrorHandler; }
		}

		public bool IsHandlingMessage {
			get { return client.IsHandlingMessage; }
		}

		public int MessageQueueLength {
			get { return client.MessageQueueLength; }
		}

		public string FakePlayerId {
			get { return client.FakePlayerId; }
			set { client.FakePlayerId = value; }
		}

		public bool IsFakeSession {
			get { return client.IsFakeSession; }
			set { client.IsFakeSession = value; }
		}

		public bool UseFakePlayerId {
			get { return client.UseFakePlayerId; }
			set { client.UseFakePlayerId = value; }
		}

		/// <summary>
		/// Subscribers attach here rather than to the inner client, so a Change does not drop them.
		/// </summary>
		public event Action<bool> ConnectionAvailable;

		/// <summary>
		/// Skips the call when nothing is subscribed; invoking a null delegate would throw.
		/// </summary>
		void CallConnectionAvailable (bool available) {
			if (ConnectionAvailable != null) {
				ConnectionAvailable (available);
			}
		}

		/// <summary>
		/// Each pair maps a response type to the command component that carries it. A response type
		/// missing from this list raises no command entity.
		/// </summary>
		void RegisterResponses () {
			RegisterResponse<StartDayResponse, StartDayResponseCommandComponent> ();
			RegisterResponse<RewardResponse, RewardResponseCommandComponent> ();
			RegisterResponse<StartNightResponse, StartNightResponseCommandComponent> ();
			RegisterResponse<FinishMissionResponse, FinishMissionResponseCommandComponent> ();
			RegisterResponse<LevelUpSurvivorResponse, LevelUpSurvivorResponseCommandComponent> ();
			RegisterResponse<ClaimPlayerLevelRewardResponse, ClaimPlayerLevelRewardResponseCommandComponent> ();
			RegisterResponse<ClaimPlayerDisplayNameResponse, ClaimPlayerDisplayNameResponseCommandComponent> ();
			RegisterResponse<ClaimPlayerMilestoneRewardResponse, ClaimPlayerMilestoneRewardResponseCommandComponent> ();
			RegisterResponse<NewMercenaryResponse, NewMercenaryResponseCommandComponent> ();
			RegisterResponse<RequestVillageResponse, RequestVillageResponseCommandComponent> ();
			RegisterResponse<BuyShopLootCaseResponse, BuyShopLootCaseResponseCommandComponent> ();
			RegisterResponse<BuyResourcesForBuildingResponse, BuyResourcesForBuildingResponseCommandComponent> ();
			RegisterResponse<VirtualGoodResponse, VirtualGoodResponseCommandComponent> ();
			RegisterResponse<BuyDailyOfferResponse, BuyDailyOfferResponseCommandComponent> ();
			RegisterResponse<CostsResponse, CostsResponseCommandComponent> ();
			RegisterResponse<GameOverResponse, GameOverResponseCommandComponent> ();
			RegisterResponse<BuyConsumableResponse, BuyConsumableResponseCommandComponent> ();
			RegisterResponse<NewBuildingResponse, NewBuildingResponseCommandComponent> ();
			RegisterResponse<DismantleWeaponResponse, DismantleWeaponResponseCommandComponent> ();
			RegisterResponse<GetMapInfoResponse, GetMapInfoResponseCommandComponent> ();
			RegisterResponse<JoinMapResponse, JoinMapResponseCommandComponent> ();
			RegisterResponse<StartMissionResponse, StartMissionResponseCommandComponent> ();
			RegisterResponse<CancelMissionResponse, CancelMissionResponseCommandComponent> ();
			RegisterResponse<UpgradeBuildingResponse, UpgradeBuildingResponseCommandComponent> ();
			RegisterResponse<ClaimDailyLoginRewardResponse, ClaimDailyLoginRewardResponseCommandComponent> ();
			RegisterResponse<UpdatePlayerCountdownsResponse, UpdatePlayerCountdownsResponseCommandComponent> ();
			RegisterResponse<StartSurvivorsResponse, StartSurvivorsResponseCommandComponent> ();
			RegisterResponse<NewPlayerVillageResponse, NewPlayerVillageResponseCommandComponent> ();
			RegisterResponse<RestartNightResponse, RestartNightResponseCommandComponent> ();
			RegisterResponse<KillGoalResponse, KillGoalResponseCommandComponent> ();
			RegisterResponse<DefeatResponse, DefeatResponseCommandComponent> ();
		}

		/// <summary>
		/// The registered callback creates one command entity per received response. It looks up
		/// the component index by the component's type in CommandComponentsLookup and stores the
		/// response in Value. TResponseComponent needs a parameterless constructor for the new()
		/// call.
		/// </summary>
		void RegisterResponse<TResponse, TResponseComponent> ()
			where TResponse : IServerResponse
			where TResponseComponent : IResponseComponent<TResponse>, new () {
			client.RegisterResponse<TResponse> (
				response => {
					// A fresh entity is made for every response, so two identical responses give
					// two separate entities.
					var commandEntity = commandContext.CreateEntity ();
					commandEntity.AddComponent (
						CommandComponentsLookup.componentTypeIndices [typeof (TResponseComponent)],
						(IComponent) new TResponseComponent {
							Value = response
						});
				});
		}

		public void ClearMessageQueue () {
			client.ClearMessageQueue ();
		}

		public void Disconnect () {
			client.Disconnect ();
		}

		public void RegisterResponse<T> (Action<T> callback) where T : IServerResponse {
			client.RegisterResponse (callback);
		}

		public void SendMessage (IMessage clientMessage) {
			client.SendMessage (clientMessage);
		}

		public void UnregisterAllResponses () {
			client.UnregisterAllResponses ();
		}

		public void HandleEvent (IEvent backendEvent) {
			client.HandleEvent (backendEvent);
		}

		public bool ReceivedLiveResponseForRequestId (string requestId) {
			return client.ReceivedLiveResponseForRequestId (requestId);
		}

		public void SubscribeForLiveResponseForRequestId (string requestId, System.Action action) {
			client.SubscribeForLiveResponseForRequestId (requestId, action);
		}

		public string UserId {
			get { return client.UserId; }
		}

		public string UnityAnalyticsUserId {
			get { return client.UnityAnalyticsUserId; }
		}

		public string Platform {
			get { return client.Platform; }
		}

		public ClientLoginInfo ClientLoginData {
			get { return client.ClientLoginData; }
		}

		public string AuthToken {
			get { return client.AuthToken; }
		}

		public string LatestReceivedLiveResponseRequestId {
			get { return client.LatestReceivedLiveResponseRequestId; }
		}
		
		/// <summary>
		/// The setter logs only whether the old and new ids are null-or-empty, never the id itself.
		/// </summary>
		public string SessionId { 
			get { return client.SessionId; } 
			set
			{
				// Read before the assignment below, so the log shows the state that is being
				// replaced.
				var oldSessionState = String.IsNullOrEmpty (client.SessionId) ? "NullOrEmpty" : "Set";
				var newSessionState = String.IsNullOrEmpty (value) ? "NullOrEmpty" : "Set";
				Debug.LogWarning ("ClientProvider set SessionId: " + newSessionState + " previous was: " + oldSessionState);
				client.SessionId = value;
			}
		}
	}
}
