/*
 * Lists the traits that can mark a card, mixing card kinds such as Mission and Gear with
 * descriptive tags; every Mission includes Trait.Mission.
 */
namespace Wormhole.Engine.CardLibrary.CardProperties
{
    public enum Trait
    {
        Adversary,
        Character,
        Event,
        Gear,
        Goauld,
        Jaffa,
        Mission,
        NID,
        Obstacle,
        Political,
        SGC,
        Support,
        Team,
        Human,
        Scientist,
        Military,
        Tauri,
        F_Male,
        Male,
        Rebel,
        Planet,
        Vala,
        Tagrean,
        Device,
        SG1,
        System_Lord,
        Gateway,
        Stargate,
        Suppression
    }
}
