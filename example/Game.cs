#:project ../src/DalbeBex.csproj
#:property PublishAot=false
using System.Xml.Linq;
using TaleWorlds.CampaignSystem;
using TaleWorlds.CampaignSystem.SandBox.GameComponents.Party;
using TaleWorlds.MountAndBlade;

// Single throws unless the file holds exactly one SubModuleClassType element.
var type = XDocument.Load("src/SubModule.xml").Descendants("SubModuleClassType").Single().Attribute("value")!.Value;
// Qualified with DalbeBex so GetType searches that assembly.
var module = (MBSubModuleBase)Activator.CreateInstance(Type.GetType(type + ", DalbeBex")!)!;
module.OnSubModuleLoad();
module.OnBeforeInitialModuleScreenSetAsRoot();
var model = new DefaultPartySizeLimitModel();
int Limit(Hero? leader) => model.CalculateMobilePartyPrisonerSizeLimitInternal(new PartyBase { LeaderHero = leader }, null);
Console.WriteLine($"Leaderless party: {Limit(null)}");
// Assigned after the leaderless call and before the player call.
Hero.MainHero = new Hero();
Console.WriteLine($"Player's party: {Limit(Hero.MainHero)}");
Console.WriteLine($"Another hero's party: {Limit(new Hero())}");
