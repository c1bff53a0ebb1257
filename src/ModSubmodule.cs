using HarmonyLib;
using TaleWorlds.MountAndBlade;
using TaleWorlds.Core;
using TaleWorlds.CampaignSystem;
using TaleWorlds.Localization;

namespace DalbeBex
{
    class DalbeBex_SubModule : MBSubModuleBase
    {
        // Loads the patcher
        protected override void OnSubModuleLoad()
        {
            base.OnSubModuleLoad();
            // PatchAll applies every HarmonyPatch attribute in this assembly, including the
            // prisoner limit postfix below.
            new Harmony("no.idea.whatthisdoes").PatchAll();
        }

        // Welcome message
        protected override void OnBeforeInitialModuleScreenSetAsRoot()
        {
            base.OnBeforeInitialModuleScreenSetAsRoot();
            InformationManager.DisplayMessage(new InformationMessage("Evrelor's No Player Prisoner Limit"));
        }
    }

    /**
     * Class: DalbeBex_Override
     * Purpose: Patches DefaultPartySizeLimitModel so the code in the postfix runs at the end of CalculateMobilePartyPrisonerSizeLimitInternal and overrides its result for the player's party.
     * RTFM: Harmony
     */
    [HarmonyPatch(typeof(TaleWorlds.CampaignSystem.SandBox.GameComponents.Party.DefaultPartySizeLimitModel), "CalculateMobilePartyPrisonerSizeLimitInternal")]
    class DalbeBex_Override
    {
        public static void Postfix(PartyBase party, StatExplainer explanation, ref int __result)
        {
            TextObject _description = new TextObject("V's No Player Prisoner Limit", null);

            // The null check keeps leaderless parties out even when Hero.MainHero is null, since
            // null == null would otherwise match them.
            if (party.LeaderHero != null && party.LeaderHero == Hero.MainHero)
            {
                ExplainedNumber explainedNumber = new ExplainedNumber(0f, explanation, null);

                explainedNumber.Add(10000, _description);
                // The computed limit is replaced, not increased: starting from 0, the player's
                // party limit is always exactly 10000.
                __result = (int)explainedNumber.ResultNumber;
            }
        }
    }
}
