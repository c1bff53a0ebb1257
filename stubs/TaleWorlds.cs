// Stand-in for the game's TaleWorlds assemblies: only the members the module calls.
using System;
using TaleWorlds.Localization;

namespace TaleWorlds.MountAndBlade
{
    public abstract class MBSubModuleBase
    {
        protected internal virtual void OnSubModuleLoad() { }
        protected internal virtual void OnBeforeInitialModuleScreenSetAsRoot() { }
    }
}

namespace TaleWorlds.Core
{
    public class InformationMessage
    {
        public string Information;
        public InformationMessage(string information) { Information = information; }
    }

    public static class InformationManager
    {
        public static void DisplayMessage(InformationMessage message) => Console.WriteLine(message.Information);
    }
}

namespace TaleWorlds.Localization
{
    public class TextObject
    {
        public TextObject(string value, object attributes) { }
    }
}

namespace TaleWorlds.CampaignSystem
{
    public class Hero
    {
        public static Hero MainHero { get; set; }
    }

    public class PartyBase
    {
        public Hero LeaderHero { get; set; }
    }

    public class StatExplainer { }

    public struct ExplainedNumber
    {
        public float ResultNumber { get; private set; }
        public ExplainedNumber(float baseNumber, StatExplainer explainer, TextObject baseText) { ResultNumber = baseNumber; }
        public void Add(float value, TextObject description) { ResultNumber += value; }
    }
}

namespace TaleWorlds.CampaignSystem.SandBox.GameComponents.Party
{
    public class DefaultPartySizeLimitModel
    {
        public int CalculateMobilePartyPrisonerSizeLimitInternal(PartyBase party, StatExplainer explanation)
        {
            // Always 10 in this stub; the game's model computes the limit from the party.
            return (int)new ExplainedNumber(10f, explanation, null).ResultNumber;
        }
    }
}
