/*
 * Loads and plays the game's sound clips: the crash, goal and spin effects, plus four spoken clips
 * for each letter A to Z (the letter's Name and Sound readings, each in a male and a female
 * voice). Initialize stores the Game1 reference and gives every clip a one-slot array. LoadContent
 * then fills slot 0 from the content pipeline and applies volumes read from the game. Play,
 * setVoiceVolume and setEffectsVolume all dereference slot 0, so they need both of those calls
 * first. Play(string, float) reads game.gameMode and game.voice on every call to pick a clip, and
 * keeps the nextVoice field between calls to choose male or female in mixed mode. Music volume
 * goes to the static MediaPlayer, not to any clip held here.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;

namespace AlphaShip
{
    /// <summary>
    /// Keeps one SoundEffectInstance per clip instead of calling SoundEffect.Play, so each clip's
    /// Volume and Pitch live on a stored object. Volumes set in LoadContent or the set methods
    /// carry over to later playbacks, and Play(string, float) must write Pitch each time because
    /// the instance otherwise keeps the previous value. A clip has just one instance, so a second
    /// request for the same clip works on the object already in use rather than starting a separate
    /// copy.
    /// </summary>
    public class SoundManager
    {
        /// <summary>
        /// Game1 instance passed to Initialize. LoadContent uses its Content manager and reads
        /// effectsVolumeLevel and voiceVolumeLevel from it. Play(string, float) reads gameMode and
        /// voice from it on every call, so changing those on the game takes effect at the next
        /// letter without any call into this class. The field is null until Initialize runs, so
        /// calling LoadContent first throws NullReferenceException.
        /// </summary>
        Game1 game;
        /// <summary>
        /// Sizes the clip arrays and bounds LoadContent's loop. Initialize raises it from 0 to 1,
        /// allocates every array with that length, then lowers it back to 0, so afterwards it holds
        /// the highest valid index rather than the length. LoadContent's loop runs i from 0 through
        /// this value inclusive, which with the value 0 is a single pass filling slot 0. Raising
        /// the starting value in Initialize would add slots and passes, but Play and the set
        /// methods would still only use slot 0.
        /// </summary>
        int intsanceArraryAmount;
        /// <summary>
        /// Voice for the next letter when game.voice is Voice.Mixed; it is ignored for Voice.Male
        /// and Voice.Female. Initialize starts it at Voice.Male. A mixed branch in Play(string,
        /// float) plays the clip matching this value and then flips it. The end of that method then
        /// assigns a random Male or Female, so the value seen by the following call comes from that
        /// random pick.
        /// </summary>
        Voice nextVoice;

        /// <summary>
        /// Clip instances, each kept in a one-slot array. The three effect arrays hold the crash,
        /// goal and spin sounds. Each letter A to Z has four arrays, its Sound and Name readings
        /// each in a Male and a Female voice, which makes 104 letter arrays. Sound arrays load from
        /// the sounds/letterSound folder and Name arrays from sounds/letterName. Every array is
        /// null until Initialize allocates it, and its slot 0 is null until LoadContent fills it.
        /// </summary>
        SoundEffectInstance[] crashSound,
                              goalSound,
                              spinSound,
                              aSoundMale,
                              aSoundFemale,
                              aNameMale,
                              aNameFemale,
                              bSoundMale,
                              bSoundFemale,
                              bNameMale,
                              bNameFemale,
                              cSoundMale,
                              cSoundFemale,
                              cNameMale,
                              cNameFemale,
                              dSoundMale,
                              dSoundFemale,
                              dNameMale,
                              dNameFemale,
                              eSoundMale,
                              eSoundFemale,
                              eNameMale,
                              eNameFemale,
                              fSoundMale,
                              fSoundFemale,
                              fNameMale,
                              fNameFemale,
                              gSoundMale,
                              gSoundFemale,
                              gNameMale,
                              gNameFemale,
                              hSoundMale,
                              hSoundFemale,
                              hNameMale,
                              hNameFemale,
                              iSoundMale,
                              iSoundFemale,
                              iNameMale,
                              iNameFemale,
                              jSoundMale,
                              jSoundFemale,
                              jNameMale,
                              jNameFemale,
                              kSoundMale,
                              kSoundFemale,
                              kNameMale,
                              kNameFemale,
                              lSoundMale,
                              lSoundFemale,
                              lNameMale,
                              lNameFemale,
                              mSoundMale,
                              mSoundFemale,
                              mNameMale,
                              mNameFemale,
                              nSoundMale,
                              nSoundFemale,
                              nNameMale,
                              nNameFemale,
                              oSoundMale,
                              oSoundFemale,
                              oNameMale,
                              oNameFemale,
                              pSoundMale,
                              pSoundFemale,
                              pNameMale,
                              pNameFemale,
                              qSoundMale,
                              qSoundFemale,
                              qNameMale,
                              qNameFemale,
                              rSoundMale,
                              rSoundFemale,
                              rNameMale,
                              rNameFemale,
                              sSoundMale,
                              sSoundFemale,
                              sNameMale,
                              sNameFemale,
                              tSoundMale,
                              tSoundFemale,
                              tNameMale,
                              tNameFemale,
                              uSoundMale,
                              uSoundFemale,
                              uNameMale,
                              uNameFemale,
                              vSoundMale,
                              vSoundFemale,
                              vNameMale,
                              vNameFemale,
                              wSoundMale,
                              wSoundFemale,
                              wNameMale,
                              wNameFemale,
                              xSoundMale,
                              xSoundFemale,
                              xNameMale,
                              xNameFemale,
                              ySoundMale,
                              ySoundFemale,
                              yNameMale,
                              yNameFemale,
                              zSoundMale,
                              zSoundFemale,
                              zNameMale,
                              zNameFemale;

        /// <summary>
        /// Must run before LoadContent: it keeps the game reference and allocates the arrays that
        /// LoadContent writes into. Calling it again replaces every array with a fresh empty one
        /// and drops the loaded instances, so LoadContent must follow before any Play or set call.
        /// It also resets nextVoice to Voice.Male.
        /// </summary>
        public void Initialize(Game1 Game)
        {
            // The game reference is stored first so LoadContent can reach game.Content and the
            // volume settings.
            game = Game;
            intsanceArraryAmount = 0;//1 less than the instance amount
            // Turns the index value 0 into the array length 1, which every allocation below uses.
            // Trace: 0 plus 1 gives 1, so each array becomes new SoundEffectInstance[1] with one
            // null slot.
            intsanceArraryAmount += 1;

            // The effect arrays come first. All three, and every letter array below, share one
            // length, so a single index value picks a matching slot in any of them.
            crashSound = new SoundEffectInstance[intsanceArraryAmount];
            goalSound = new SoundEffectInstance[intsanceArraryAmount];
            spinSound = new SoundEffectInstance[intsanceArraryAmount];
            // Letter arrays are allocated four per letter, in the order Sound Male, Sound Female,
            // Name Male, Name Female, the same order LoadContent fills them and setVoiceVolume
            // updates them. A letter left out here would stay null and make LoadContent throw
            // NullReferenceException at its first assignment.
            aSoundMale = new SoundEffectInstance[intsanceArraryAmount];
            aSoundFemale = new SoundEffectInstance[intsanceArraryAmount];
            aNameMale = new SoundEffectInstance[intsanceArraryAmount];
            aNameFemale = new SoundEffectInstance[intsanceArraryAmount];
            bSoundMale = new SoundEffectInstance[intsanceArraryAmount];
            bSoundFemale = new SoundEffectInstance[intsanceArraryAmount];
            bNameMale = new SoundEffectInstance[intsanceArraryAmount];
            bNameFemale = new SoundEffectInstance[intsanceArraryAmount];
            cSoundMale = new SoundEffectInstance[intsanceArraryAmount];
            cSoundFemale = new SoundEffectInstance[intsanceArraryAmount];
            cNameMale = new SoundEffectInstance[intsanceArraryAmount];
            cNameFemale = new SoundEffectInstance[intsanceArraryAmount];
            dSoundMale = new SoundEffectInstance[intsanceArraryAmount];
            dSoundFemale = new SoundEffectInstance[intsanceArraryAmount];
            dNameMale = new SoundEffectInstance[intsanceArraryAmount];
            dNameFemale = new SoundEffectInstance[intsanceArraryAmount];
            eSoundMale = new SoundEffectInstance[intsanceArraryAmount];
            eSoundFemale = new SoundEffectInstance[intsanceArraryAmount];
            eNameMale = new SoundEffectInstance[intsanceArraryAmount];
            eNameFemale = new SoundEffectInstance[intsanceArraryAmount];
            fSoundMale = new SoundEffectInstance[intsanceArraryAmount];
            fSoundFemale = new SoundEffectInstance[intsanceArraryAmount];
            fNameMale = new SoundEffectInstance[intsanceArraryAmount];
            fNameFemale = new SoundEffectInstance[intsanceArraryAmount];
            gSoundMale = new SoundEffectInstance[intsanceArraryAmount];
            gSoundFemale = new SoundEffectInstance[intsanceArraryAmount];
            gNameMale = new SoundEffectInstance[intsanceArraryAmount];
            gNameFemale = new SoundEffectInstance[intsanceArraryAmount];
            hSoundMale = new SoundEffectInstance[intsanceArraryAmount];
            hSoundFemale = new SoundEffectInstance[intsanceArraryAmount];
            hNameMale = new SoundEffectInstance[intsanceArraryAmount];
            hNameFemale = new SoundEffectInstance[intsanceArraryAmount];
            iSoundMale = new SoundEffectInstance[intsanceArraryAmount];
            iSoundFemale = new SoundEffectInstance[intsanceArraryAmount];
            iNameMale = new SoundEffectInstance[intsanceArraryAmount];
            iNameFemale = new SoundEffectInstance[intsanceArraryAmount];
            jSoundMale = new SoundEffectInstance[intsanceArraryAmount];
            jSoundFemale = new SoundEffectInstance[intsanceArraryAmount];
            jNameMale = new SoundEffectInstance[intsanceArraryAmount];
            jNameFemale = new SoundEffectInstance[intsanceArraryAmount];
            kSoundMale = new SoundEffectInstance[intsanceArraryAmount];
            kSoundFemale = new SoundEffectInstance[intsanceArraryAmount];
            kNameMale = new SoundEffectInstance[intsanceArraryAmount];
            kNameFemale = new SoundEffectInstance[intsanceArraryAmount];
            lSoundMale = new SoundEffectInstance[intsanceArraryAmount];
            lSoundFemale = new SoundEffectInstance[intsanceArraryAmount];
            lNameMale = new SoundEffectInstance[intsanceArraryAmount];
            lNameFemale = new SoundEffectInstance[intsanceArraryAmount];
            mSoundMale = new SoundEffectInstance[intsanceArraryAmount];
            mSoundFemale = new SoundEffectInstance[intsanceArraryAmount];
            mNameMale = new SoundEffectInstance[intsanceArraryAmount];
            mNameFemale = new SoundEffectInstance[intsanceArraryAmount];
            nSoundMale = new SoundEffectInstance[intsanceArraryAmount];
            nSoundFemale = new SoundEffectInstance[intsanceArraryAmount];
            nNameMale = new SoundEffectInstance[intsanceArraryAmount];
            nNameFemale = new SoundEffectInstance[intsanceArraryAmount];
            oSoundMale = new SoundEffectInstance[intsanceArraryAmount];
            oSoundFemale = new SoundEffectInstance[intsanceArraryAmount];
            oNameMale = new SoundEffectInstance[intsanceArraryAmount];
            oNameFemale = new SoundEffectInstance[intsanceArraryAmount];
            pSoundMale = new SoundEffectInstance[intsanceArraryAmount];
            pSoundFemale = new SoundEffectInstance[intsanceArraryAmount];
            pNameMale = new SoundEffectInstance[intsanceArraryAmount];
            pNameFemale = new SoundEffectInstance[intsanceArraryAmount];
            qSoundMale = new SoundEffectInstance[intsanceArraryAmount];
            qSoundFemale = new SoundEffectInstance[intsanceArraryAmount];
            qNameMale = new SoundEffectInstance[intsanceArraryAmount];
            qNameFemale = new SoundEffectInstance[intsanceArraryAmount];
            rSoundMale = new SoundEffectInstance[intsanceArraryAmount];
            rSoundFemale = new SoundEffectInstance[intsanceArraryAmount];
            rNameMale = new SoundEffectInstance[intsanceArraryAmount];
            rNameFemale = new SoundEffectInstance[intsanceArraryAmount];
            sSoundMale = new SoundEffectInstance[intsanceArraryAmount];
            sSoundFemale = new SoundEffectInstance[intsanceArraryAmount];
            sNameMale = new SoundEffectInstance[intsanceArraryAmount];
            sNameFemale = new SoundEffectInstance[intsanceArraryAmount];
            tSoundMale = new SoundEffectInstance[intsanceArraryAmount];
            tSoundFemale = new SoundEffectInstance[intsanceArraryAmount];
            tNameMale = new SoundEffectInstance[intsanceArraryAmount];
            tNameFemale = new SoundEffectInstance[intsanceArraryAmount];
            uSoundMale = new SoundEffectInstance[intsanceArraryAmount];
            uSoundFemale = new SoundEffectInstance[intsanceArraryAmount];
            uNameMale = new SoundEffectInstance[intsanceArraryAmount];
            uNameFemale = new SoundEffectInstance[intsanceArraryAmount];
            vSoundMale = new SoundEffectInstance[intsanceArraryAmount];
            vSoundFemale = new SoundEffectInstance[intsanceArraryAmount];
            vNameMale = new SoundEffectInstance[intsanceArraryAmount];
            vNameFemale = new SoundEffectInstance[intsanceArraryAmount];
            wSoundMale = new SoundEffectInstance[intsanceArraryAmount];
            wSoundFemale = new SoundEffectInstance[intsanceArraryAmount];
            wNameMale = new SoundEffectInstance[intsanceArraryAmount];
            wNameFemale = new SoundEffectInstance[intsanceArraryAmount];
            xSoundMale = new SoundEffectInstance[intsanceArraryAmount];
            xSoundFemale = new SoundEffectInstance[intsanceArraryAmount];
            xNameMale = new SoundEffectInstance[intsanceArraryAmount];
            xNameFemale = new SoundEffectInstance[intsanceArraryAmount];
            ySoundMale = new SoundEffectInstance[intsanceArraryAmount];
            ySoundFemale = new SoundEffectInstance[intsanceArraryAmount];
            yNameMale = new SoundEffectInstance[intsanceArraryAmount];
            yNameFemale = new SoundEffectInstance[intsanceArraryAmount];
            zSoundMale = new SoundEffectInstance[intsanceArraryAmount];
            zSoundFemale = new SoundEffectInstance[intsanceArraryAmount];
            zNameMale = new SoundEffectInstance[intsanceArraryAmount];
            zNameFemale = new SoundEffectInstance[intsanceArraryAmount];

            // Returns the field to the last valid index: 1 minus 1 gives 0. LoadContent's loop
            // condition uses <=, so it needs the index here, not the length; left at 1, that loop
            // would reach slot 1 and throw IndexOutOfRangeException.
            intsanceArraryAmount -= 1;

            // The first mixed letter after Initialize uses the male clip. After that, each
            // Play(string, float) call replaces this value with its random pick.
            nextVoice = Voice.Male;
        }

        /// <summary>
        /// Fills slot 0 of every array with a new instance and applies the volumes stored on the
        /// game. Needs Initialize first, and game.Content must be able to load every path below. A
        /// missing asset makes ContentManager.Load throw ContentLoadException, and the clips after
        /// it in that pass stay null.
        /// </summary>
        public void LoadContent()
        {
            // Runs once for each slot index from 0 through intsanceArraryAmount inclusive; with
            // the 0 left by Initialize, that is one pass for i = 0. Every load in a pass comes
            // before any Volume setting, so a failed load leaves no volume applied in that pass.
            for (int i = 0; i <= intsanceArraryAmount; i++)
            {
                // ContentManager.Load caches each asset by name, so a later pass would get the
                // same SoundEffect back. CreateInstance then makes a separate playable instance of
                // it, with its own Volume and Pitch, and that instance is what the arrays store.
                crashSound[i] = game.Content.Load<SoundEffect>("sounds/hit").CreateInstance();
                // The path string must match the built asset name exactly as written here, or Load
                // throws.
                goalSound[i] = game.Content.Load<SoundEffect>("sounds/colected").CreateInstance();
                // Every clip is loaded up front, so neither Play method touches the content
                // manager; a playback call does no loading.
                spinSound[i] = game.Content.Load<SoundEffect>("sounds/spin").CreateInstance();
                // For letter a, the Sound clips come from sounds/letterSound/msa for the male
                // field and gsa for the female field. The Name clips come from
                // sounds/letterName/ma and ga. Every other letter follows the same pattern with
                // its own letter at the end, so adding or renaming an asset means changing the
                // matching path here.
                aSoundMale[i] = game.Content.Load<SoundEffect>("sounds/letterSound/msa").CreateInstance();
                aSoundFemale[i] = game.Content.Load<SoundEffect>("sounds/letterSound/gsa").CreateInstance();
                aNameMale[i] = game.Content.Load<SoundEffect>("sounds/letterName/ma").CreateInstance();
                aNameFemale[i] = game.Content.Load<SoundEffect>("sounds/letterName/ga").CreateInstance();
                // Each letter's four loads sit together in the order Sound Male, Sound Female,
                // Name Male, Name Female. The arrays are independent, so this order only decides
                // which clips are already filled if a load throws part way.
                bSoundMale[i] = game.Content.Load<SoundEffect>("sounds/letterSound/msb").CreateInstance();
                bSoundFemale[i] = game.Content.Load<SoundEffect>("sounds/letterSound/gsb").CreateInstance();
                bNameMale[i] = game.Content.Load<SoundEffect>("sounds/letterName/mb").CreateInstance();
                bNameFemale[i] = game.Content.Load<SoundEffect>("sounds/letterName/gb").CreateInstance();
                cSoundMale[i] = game.Content.Load<SoundEffect>("sounds/letterSound/msc").CreateInstance();
                cSoundFemale[i] = game.Content.Load<SoundEffect>("sounds/letterSound/gsc").CreateInstance();
                cNameMale[i] = game.Content.Load<SoundEffect>("sounds/letterName/mc").CreateInstance();
                cNameFemale[i] = game.Content.Load<SoundEffect>("sounds/letterName/gc").CreateInstance();
                dSoundMale[i] = game.Content.Load<SoundEffect>("sounds/letterSound/msd").CreateInstance();
                dSoundFemale[i] = game.Content.Load<SoundEffect>("sounds/letterSound/gsd").CreateInstance();
                dNameMale[i] = game.Content.Load<SoundEffect>("sounds/letterName/md").CreateInstance();
                dNameFemale[i] = game.Content.Load<SoundEffect>("sounds/letterName/gd").CreateInstance();
                eSoundMale[i] = game.Content.Load<SoundEffect>("sounds/letterSound/mse").CreateInstance();
                eSoundFemale[i] = game.Content.Load<SoundEffect>("sounds/letterSound/gse").CreateInstance();
                eNameMale[i] = game.Content.Load<SoundEffect>("sounds/letterName/me").CreateInstance();
                eNameFemale[i] = game.Content.Load<SoundEffect>("sounds/letterName/ge").CreateInstance();
                fSoundMale[i] = game.Content.Load<SoundEffect>("sounds/letterSound/msf").CreateInstance();
                fSoundFemale[i] = game.Content.Load<SoundEffect>("sounds/letterSound/gsf").CreateInstance();
                fNameMale[i] = game.Content.Load<SoundEffect>("sounds/letterName/mf").CreateInstance();
                fNameFemale[i] = game.Content.Load<SoundEffect>("sounds/letterName/gf").CreateInstance();
                gSoundMale[i] = game.Content.Load<SoundEffect>("sounds/letterSound/msg").CreateInstance();
                gSoundFemale[i] = game.Content.Load<SoundEffect>("sounds/letterSound/gsg").CreateInstance();
                gNameMale[i] = game.Content.Load<SoundEffect>("sounds/letterName/mg").CreateInstance();
                gNameFemale[i] = game.Content.Load<SoundEffect>("sounds/letterName/gg").CreateInstance();
                hSoundMale[i] = game.Content.Load<SoundEffect>("sounds/letterSound/msh").CreateInstance();
                hSoundFemale[i] = game.Content.Load<SoundEffect>("sounds/letterSound/gsh").CreateInstance();
                hNameMale[i] = game.Content.Load<SoundEffect>("sounds/letterName/mh").CreateInstance();
                hNameFemale[i] = game.Content.Load<SoundEffect>("sounds/letterName/gh").CreateInstance();
                iSoundMale[i] = game.Content.Load<SoundEffect>("sounds/letterSound/msi").CreateInstance();
                iSoundFemale[i] = game.Content.Load<SoundEffect>("sounds/letterSound/gsi").CreateInstance();
                iNameMale[i] = game.Content.Load<SoundEffect>("sounds/letterName/mi").CreateInstance();
                iNameFemale[i] = game.Content.Load<SoundEffect>("sounds/letterName/gi").CreateInstance();
                jSoundMale[i] = game.Content.Load<SoundEffect>("sounds/letterSound/msj").CreateInstance();
                jSoundFemale[i] = game.Content.Load<SoundEffect>("sounds/letterSound/gsj").CreateInstance();
                jNameMale[i] = game.Content.Load<SoundEffect>("sounds/letterName/mj").CreateInstance();
                jNameFemale[i] = game.Content.Load<SoundEffect>("sounds/letterName/gj").CreateInstance();
                kSoundMale[i] = game.Content.Load<SoundEffect>("sounds/letterSound/msk").CreateInstance();
                kSoundFemale[i] = game.Content.Load<SoundEffect>("sounds/letterSound/gsk").CreateInstance();
                kNameMale[i] = game.Content.Load<SoundEffect>("sounds/letterName/mk").CreateInstance();
                kNameFemale[i] = game.Content.Load<SoundEffect>("sounds/letterName/gk").CreateInstance();
                lSoundMale[i] = game.Content.Load<SoundEffect>("sounds/letterSound/msl").CreateInstance();
                lSoundFemale[i] = game.Content.Load<SoundEffect>("sounds/letterSound/gsl").CreateInstance();
                lNameMale[i] = game.Content.Load<SoundEffect>("sounds/letterName/ml").CreateInstance();
                lNameFemale[i] = game.Content.Load<SoundEffect>("sounds/letterName/gl").CreateInstance();
                mSoundMale[i] = game.Content.Load<SoundEffect>("sounds/letterSound/msm").CreateInstance();
                mSoundFemale[i] = game.Content.Load<SoundEffect>("sounds/letterSound/gsm").CreateInstance();
                mNameMale[i] = game.Content.Load<SoundEffect>("sounds/letterName/mm").CreateInstance();
                mNameFemale[i] = game.Content.Load<SoundEffect>("sounds/letterName/gm").CreateInstance();
                nSoundMale[i] = game.Content.Load<SoundEffect>("sounds/letterSound/msn").CreateInstance();
                nSoundFemale[i] = game.Content.Load<SoundEffect>("sounds/letterSound/gsn").CreateInstance();
                nNameMale[i] = game.Content.Load<SoundEffect>("sounds/letterName/mn").CreateInstance();
                nNameFemale[i] = game.Content.Load<SoundEffect>("sounds/letterName/gn").CreateInstance();
                oSoundMale[i] = game.Content.Load<SoundEffect>("sounds/letterSound/mso").CreateInstance();
                oSoundFemale[i] = game.Content.Load<SoundEffect>("sounds/letterSound/gso").CreateInstance();
                oNameMale[i] = game.Content.Load<SoundEffect>("sounds/letterName/mo").CreateInstance();
                oNameFemale[i] = game.Content.Load<SoundEffect>("sounds/letterName/go").CreateInstance();
                pSoundMale[i] = game.Content.Load<SoundEffect>("sounds/letterSound/msp").CreateInstance();
                pSoundFemale[i] = game.Content.Load<SoundEffect>("sounds/letterSound/gsp").CreateInstance();
                pNameMale[i] = game.Content.Load<SoundEffect>("sounds/letterName/mp").CreateInstance();
                pNameFemale[i] = game.Content.Load<SoundEffect>("sounds/letterName/gp").CreateInstance();
                qSoundMale[i] = game.Content.Load<SoundEffect>("sounds/letterSound/msq").CreateInstance();
                qSoundFemale[i] = game.Content.Load<SoundEffect>("sounds/letterSound/gsq").CreateInstance();
                qNameMale[i] = game.Content.Load<SoundEffect>("sounds/letterName/mq").CreateInstance();
                qNameFemale[i] = game.Content.Load<SoundEffect>("sounds/letterName/gq").CreateInstance();
                rSoundMale[i] = game.Content.Load<SoundEffect>("sounds/letterSound/msr").CreateInstance();
                rSoundFemale[i] = game.Content.Load<SoundEffect>("sounds/letterSound/gsr").CreateInstance();
                rNameMale[i] = game.Content.Load<SoundEffect>("sounds/letterName/mr").CreateInstance();
                rNameFemale[i] = game.Content.Load<SoundEffect>("sounds/letterName/gr").CreateInstance();
                sSoundMale[i] = game.Content.Load<SoundEffect>("sounds/letterSound/mss").CreateInstance();
                sSoundFemale[i] = game.Content.Load<SoundEffect>("sounds/letterSound/gss").CreateInstance();
                // For s, the Name clips load sounds/letterName/ms and gs while the Sound clips
                // load sounds/letterSound/mss and gss. The folder, not only the file name, keeps
                // the two readings apart.
                sNameMale[i] = game.Content.Load<SoundEffect>("sounds/letterName/ms").CreateInstance();
                sNameFemale[i] = game.Content.Load<SoundEffect>("sounds/letterName/gs").CreateInstance();
                tSoundMale[i] = game.Content.Load<SoundEffect>("sounds/letterSound/mst").CreateInstance();
                tSoundFemale[i] = game.Content.Load<SoundEffect>("sounds/letterSound/gst").CreateInstance();
                tNameMale[i] = game.Content.Load<SoundEffect>("sounds/letterName/mt").CreateInstance();
                tNameFemale[i] = game.Content.Load<SoundEffect>("sounds/letterName/gt").CreateInstance();
                uSoundMale[i] = game.Content.Load<SoundEffect>("sounds/letterSound/msu").CreateInstance();
                uSoundFemale[i] = game.Content.Load<SoundEffect>("sounds/letterSound/gsu").CreateInstance();
                uNameMale[i] = game.Content.Load<SoundEffect>("sounds/letterName/mu").CreateInstance();
                uNameFemale[i] = game.Content.Load<SoundEffect>("sounds/letterName/gu").CreateInstance();
                vSoundMale[i] = game.Content.Load<SoundEffect>("sounds/letterSound/msv").CreateInstance();
                vSoundFemale[i] = game.Content.Load<SoundEffect>("sounds/letterSound/gsv").CreateInstance();
                vNameMale[i] = game.Content.Load<SoundEffect>("sounds/letterName/mv").CreateInstance();
                vNameFemale[i] = game.Content.Load<SoundEffect>("sounds/letterName/gv").CreateInstance();
                wSoundMale[i] = game.Content.Load<SoundEffect>("sounds/letterSound/msw").CreateInstance();
                wSoundFemale[i] = game.Content.Load<SoundEffect>("sounds/letterSound/gsw").CreateInstance();
                wNameMale[i] = game.Content.Load<SoundEffect>("sounds/letterName/mw").CreateInstance();
                wNameFemale[i] = game.Content.Load<SoundEffect>("sounds/letterName/gw").CreateInstance();
                xSoundMale[i] = game.Content.Load<SoundEffect>("sounds/letterSound/msx").CreateInstance();
                xSoundFemale[i] = game.Content.Load<SoundEffect>("sounds/letterSound/gsx").CreateInstance();
                xNameMale[i] = game.Content.Load<SoundEffect>("sounds/letterName/mx").CreateInstance();
                xNameFemale[i] = game.Content.Load<SoundEffect>("sounds/letterName/gx").CreateInstance();
                ySoundMale[i] = game.Content.Load<SoundEffect>("sounds/letterSound/msy").CreateInstance();
                ySoundFemale[i] = game.Content.Load<SoundEffect>("sounds/letterSound/gsy").CreateInstance();
                yNameMale[i] = game.Content.Load<SoundEffect>("sounds/letterName/my").CreateInstance();
                yNameFemale[i] = game.Content.Load<SoundEffect>("sounds/letterName/gy").CreateInstance();
                zSoundMale[i] = game.Content.Load<SoundEffect>("sounds/letterSound/msz").CreateInstance();
                zSoundFemale[i] = game.Content.Load<SoundEffect>("sounds/letterSound/gsz").CreateInstance();
                zNameMale[i] = game.Content.Load<SoundEffect>("sounds/letterName/mz").CreateInstance();
                zNameFemale[i] = game.Content.Load<SoundEffect>("sounds/letterName/gz").CreateInstance();

                // Effects use the game's effectsVolumeLevel divided by 10. The float cast applies
                // before the division, so a level of 7 gives 0.7 rather than an integer quotient.
                // setEffectsVolume uses the same scale, so a later call there with the same number
                // gives the same volume.
                crashSound[i].Volume = (float)game.effectsVolumeLevel / 10;
                goalSound[i].Volume = (float)game.effectsVolumeLevel / 10;
                spinSound[i].Volume = (float)game.effectsVolumeLevel / 10;
                // Voice clips use voiceVolumeLevel divided by 5, a different scale from the
                // effects: 5 gives 1.0, 3 gives 0.6 and 0 silences them, so levels 0 through 5 map
                // into 0.0 to 1.0. setVoiceVolume repeats this division, so both places must
                // change together if the scale changes.
                aSoundMale[i].Volume = (float)game.voiceVolumeLevel / 5;
                aSoundFemale[i].Volume = (float)game.voiceVolumeLevel / 5;
                aNameMale[i].Volume = (float)game.voiceVolumeLevel / 5;
                aNameFemale[i].Volume = (float)game.voiceVolumeLevel / 5;
                bSoundMale[i].Volume = (float)game.voiceVolumeLevel / 5;
                bSoundFemale[i].Volume = (float)game.voiceVolumeLevel / 5;
                bNameMale[i].Volume = (float)game.voiceVolumeLevel / 5;
                bNameFemale[i].Volume = (float)game.voiceVolumeLevel / 5;
                cSoundMale[i].Volume = (float)game.voiceVolumeLevel / 5;
                cSoundFemale[i].Volume = (float)game.voiceVolumeLevel / 5;
                cNameMale[i].Volume = (float)game.voiceVolumeLevel / 5;
                cNameFemale[i].Volume = (float)game.voiceVolumeLevel / 5;
                dSoundMale[i].Volume = (float)game.voiceVolumeLevel / 5;
                dSoundFemale[i].Volume = (float)game.voiceVolumeLevel / 5;
                dNameMale[i].Volume = (float)game.voiceVolumeLevel / 5;
                dNameFemale[i].Volume = (float)game.voiceVolumeLevel / 5;
                eSoundMale[i].Volume = (float)game.voiceVolumeLevel / 5;
                eSoundFemale[i].Volume = (float)game.voiceVolumeLevel / 5;
                eNameMale[i].Volume = (float)game.voiceVolumeLevel / 5;
                eNameFemale[i].Volume = (float)game.voiceVolumeLevel / 5;
                fSoundMale[i].Volume = (float)game.voiceVolumeLevel / 5;
                fSoundFemale[i].Volume = (float)game.voiceVolumeLevel / 5;
                fNameMale[i].Volume = (float)game.voiceVolumeLevel / 5;
                fNameFemale[i].Volume = (float)game.voiceVolumeLevel / 5;
                gSoundMale[i].Volume = (float)game.voiceVolumeLevel / 5;
                gSoundFemale[i].Volume = (float)game.voiceVolumeLevel / 5;
                gNameMale[i].Volume = (float)game.voiceVolumeLevel / 5;
                gNameFemale[i].Volume = (float)game.voiceVolumeLevel / 5;
                hSoundMale[i].Volume = (float)game.voiceVolumeLevel / 5;
                hSoundFemale[i].Volume = (float)game.voiceVolumeLevel / 5;
                hNameMale[i].Volume = (float)game.voiceVolumeLevel / 5;
                hNameFemale[i].Volume = (float)game.voiceVolumeLevel / 5;
                iSoundMale[i].Volume = (float)game.voiceVolumeLevel / 5;
                iSoundFemale[i].Volume = (float)game.voiceVolumeLevel / 5;
                iNameMale[i].Volume = (float)game.voiceVolumeLevel / 5;
                iNameFemale[i].Volume = (float)game.voiceVolumeLevel / 5;
                jSoundMale[i].Volume = (float)game.voiceVolumeLevel / 5;
                jSoundFemale[i].Volume = (float)game.voiceVolumeLevel / 5;
                jNameMale[i].Volume = (float)game.voiceVolumeLevel / 5;
                jNameFemale[i].Volume = (float)game.voiceVolumeLevel / 5;
                kSoundMale[i].Volume = (float)game.voiceVolumeLevel / 5;
                kSoundFemale[i].Volume = (float)game.voiceVolumeLevel / 5;
                kNameMale[i].Volume = (float)game.voiceVolumeLevel / 5;
                kNameFemale[i].Volume = (float)game.voiceVolumeLevel / 5;
                lSoundMale[i].Volume = (float)game.voiceVolumeLevel / 5;
                lSoundFemale[i].Volume = (float)game.voiceVolumeLevel / 5;
                lNameMale[i].Volume = (float)game.voiceVolumeLevel / 5;
                lNameFemale[i].Volume = (float)game.voiceVolumeLevel / 5;
                mSoundMale[i].Volume = (float)game.voiceVolumeLevel / 5;
                mSoundFemale[i].Volume = (float)game.voiceVolumeLevel / 5;
                mNameMale[i].Volume = (float)game.voiceVolumeLevel / 5;
                mNameFemale[i].Volume = (float)game.voiceVolumeLevel / 5;
                nSoundMale[i].Volume = (float)game.voiceVolumeLevel / 5;
                nSoundFemale[i].Volume = (float)game.voiceVolumeLevel / 5;
                nNameMale[i].Volume = (float)game.voiceVolumeLevel / 5;
                nNameFemale[i].Volume = (float)game.voiceVolumeLevel / 5;
                oSoundMale[i].Volume = (float)game.voiceVolumeLevel / 5;
                oSoundFemale[i].Volume = (float)game.voiceVolumeLevel / 5;
                oNameMale[i].Volume = (float)game.voiceVolumeLevel / 5;
                oNameFemale[i].Volume = (float)game.voiceVolumeLevel / 5;
                pSoundMale[i].Volume = (float)game.voiceVolumeLevel / 5;
                pSoundFemale[i].Volume = (float)game.voiceVolumeLevel / 5;
                pNameMale[i].Volume = (float)game.voiceVolumeLevel / 5;
                pNameFemale[i].Volume = (float)game.voiceVolumeLevel / 5;
                qSoundMale[i].Volume = (float)game.voiceVolumeLevel / 5;
                qSoundFemale[i].Volume = (float)game.voiceVolumeLevel / 5;
                qNameMale[i].Volume = (float)game.voiceVolumeLevel / 5;
                qNameFemale[i].Volume = (float)game.voiceVolumeLevel / 5;
                rSoundMale[i].Volume = (float)game.voiceVolumeLevel / 5;
                rSoundFemale[i].Volume = (float)game.voiceVolumeLevel / 5;
                rNameMale[i].Volume = (float)game.voiceVolumeLevel / 5;
                rNameFemale[i].Volume = (float)game.voiceVolumeLevel / 5;
                sSoundMale[i].Volume = (float)game.voiceVolumeLevel / 5;
                sSoundFemale[i].Volume = (float)game.voiceVolumeLevel / 5;
                sNameMale[i].Volume = (float)game.voiceVolumeLevel / 5;
                sNameFemale[i].Volume = (float)game.voiceVolumeLevel / 5;
                tSoundMale[i].Volume = (float)game.voiceVolumeLevel / 5;
                tSoundFemale[i].Volume = (float)game.voiceVolumeLevel / 5;
                tNameMale[i].Volume = (float)game.voiceVolumeLevel / 5;
                tNameFemale[i].Volume = (float)game.voiceVolumeLevel / 5;
                uSoundMale[i].Volume = (float)game.voiceVolumeLevel / 5;
                uSoundFemale[i].Volume = (float)game.voiceVolumeLevel / 5;
                uNameMale[i].Volume = (float)game.voiceVolumeLevel / 5;
                uNameFemale[i].Volume = (float)game.voiceVolumeLevel / 5;
                vSoundMale[i].Volume = (float)game.voiceVolumeLevel / 5;
                vSoundFemale[i].Volume = (float)game.voiceVolumeLevel / 5;
                vNameMale[i].Volume = (float)game.voiceVolumeLevel / 5;
                vNameFemale[i].Volume = (float)game.voiceVolumeLevel / 5;
                wSoundMale[i].Volume = (float)game.voiceVolumeLevel / 5;
                wSoundFemale[i].Volume = (float)game.voiceVolumeLevel / 5;
                wNameMale[i].Volume = (float)game.voiceVolumeLevel / 5;
                wNameFemale[i].Volume = (float)game.voiceVolumeLevel / 5;
                xSoundMale[i].Volume = (float)game.voiceVolumeLevel / 5;
                xSoundFemale[i].Volume = (float)game.voiceVolumeLevel / 5;
                xNameMale[i].Volume = (float)game.voiceVolumeLevel / 5;
                xNameFemale[i].Volume = (float)game.voiceVolumeLevel / 5;
                ySoundMale[i].Volume = (float)game.voiceVolumeLevel / 5;
                ySoundFemale[i].Volume = (float)game.voiceVolumeLevel / 5;
                yNameMale[i].Volume = (float)game.voiceVolumeLevel / 5;
                yNameFemale[i].Volume = (float)game.voiceVolumeLevel / 5;
                zSoundMale[i].Volume = (float)game.voiceVolumeLevel / 5;
                zSoundFemale[i].Volume = (float)game.voiceVolumeLevel / 5;
                zNameMale[i].Volume = (float)game.voiceVolumeLevel / 5;
                // This is the last assignment of the pass. Once it has run for slot 0, all 107
                // instances are non-null with volumes set, which Play and the set methods assume.
                zNameFemale[i].Volume = (float)game.voiceVolumeLevel / 5;
            }
        }

        public void UnloadContent()
        {

        }

        public void Update()
        {

        }

        public void Draw(SpriteBatch spriteBatch)
        {

        }

        /// <summary>
        /// Plays one of the three effects from slot 0. Pitch is never set on the effect instances,
        /// so they keep their default pitch. A Sound value other than crash, goal or spin matches
        /// no case and plays nothing. Needs LoadContent first, because slot 0 is null before that.
        /// </summary>
        public void Play(Sound sound)
        {
            // Each case plays the one stored instance, so a crash while the crash clip is still
            // sounding works on that same instance rather than starting a second copy.
            switch (sound)
            {
                case Sound.crash:
                    // Slot 0 is the only slot Initialize creates, so it is the only index used
                    // here.
                    crashSound[0].Play();
                    break;
                case Sound.goal:
                    goalSound[0].Play();
                    break;
                case Sound.spin:
                    spinSound[0].Play();
                    break;
            }
        }

        /// <summary>
        /// Speaks one letter. game.gameMode picks the name clip or the sound clip, and game.voice
        /// picks the male clip, the female clip, or an alternation between the two. The pitch goes
        /// straight to SoundEffectInstance.Pitch, whose range is -1.0 to 1.0. For example, 0 plays
        /// unshifted, 1 plays an octave up and -1 plays an octave down. A null letter throws
        /// NullReferenceException at the ToUpperInvariant call.
        /// </summary>
        public void Play(string letter, float pitch)
        {
            // Upper-casing lets "a" and "A" reach the same case. ToUpperInvariant ignores the
            // current culture, so "i" becomes "I" everywhere.
            letter = letter.ToUpperInvariant();

            // Only the 26 single upper-case letters A to Z have a case. Empty input, a digit,
            // punctuation, a multi-character string such as "AB", or a letter that upper-cases to
            // anything outside A to Z falls through with no sound. Such input still reaches the
            // random voice pick after the switch.
            switch (letter)
            {
                // Every letter case has the same shape: gameMode picks between the Name and Sound
                // arrays, then the voice setting picks the clip. Within each half, three separate
                // if statements test game.voice. Nothing between them changes game.voice, so at
                // most one is true: one clip plays for Male, Female or Mixed, and none for any
                // other Voice value.
                case "A":
                    // Only GameMode.LetterName selects the Name clips; every other game mode falls
                    // to the else branch and plays the Sound clips.
                    if (game.gameMode == GameMode.LetterName)
                    {
                        // Mixed mode picks the voice from nextVoice rather than game.voice, and
                        // this branch is the only place in the case that reads or writes that
                        // field.
                        if(game.voice == Voice.Mixed)
                        {
                            // Any value other than Voice.Male takes the else branch and plays the
                            // female clip.
                            if (nextVoice == Voice.Male)
                            {
                                // Pitch is written on the stored instance before each Play,
                                // because the instance is reused and would otherwise keep the
                                // pitch from the last time this clip was played.
                                aNameMale[0].Pitch = pitch;
                                // Play starts the instance at the volume stored by LoadContent or
                                // setVoiceVolume; no volume is set in this method.
                                aNameMale[0].Play();
                                // Flips the choice so that a following mixed call would use the
                                // female clip. The random pick at the end of this method runs
                                // before that call, though, and replaces this value.
                                nextVoice = Voice.Female;
                            }
                            else
                            {
                                aNameFemale[0].Pitch = pitch;
                                aNameFemale[0].Play();
                                nextVoice = Voice.Male;
                            }
                        }

                        // With a fixed male voice, nextVoice is neither read nor changed here. The
                        // random pick after the switch still overwrites it, so switching to mixed
                        // later starts from whichever voice that pick chose.
                        if (game.voice == Voice.Male)
                        {
                            aNameMale[0].Pitch = pitch;
                            aNameMale[0].Play();
                        }

                        // The female branch mirrors the male one, and the pitch argument is
                        // applied the same way for either voice: 0.5 raises either clip by half an
                        // octave.
                        if (game.voice == Voice.Female)
                        {
                            aNameFemale[0].Pitch = pitch;
                            aNameFemale[0].Play();
                        }
                    }
                    else
                    {
                        // The else half repeats the name logic with the Sound arrays, so a change
                        // to the voice rules has to be made in both halves of all 26 cases.
                        if (game.voice == Voice.Mixed)
                        {
                            if (nextVoice == Voice.Male)
                            {
                                // Sound-mode mixed male branch for A: the same steps as the name
                                // branch, with aSoundMale as the clip.
                                aSoundMale[0].Pitch = pitch;
                                aSoundMale[0].Play();
                                nextVoice = Voice.Female;
                            }
                            else
                            {
                                // The female counterpart; after it runs, nextVoice reads Male
                                // until the pick after the switch replaces it.
                                aSoundFemale[0].Pitch = pitch;
                                aSoundFemale[0].Play();
                                nextVoice = Voice.Male;
                            }
                        }

                        if (game.voice == Voice.Male)
                        {
                            // Sound mode with a fixed male voice for A: set the pitch, then play;
                            // nextVoice is not written in this branch.
                            aSoundMale[0].Pitch = pitch;
                            aSoundMale[0].Play();
                        }

                        if (game.voice == Voice.Female)
                        {
                            aSoundFemale[0].Pitch = pitch;
                            aSoundFemale[0].Play();
                        }
                    }
                    break;
                // Letter B uses bName arrays loaded from sounds/letterName/mb and gb, and bSound
                // arrays from sounds/letterSound/msb and gsb. Trace with a gameMode other than
                // LetterName, voice Female and pitch -0.5: the else half runs, and bSoundFemale
                // gets Pitch -0.5, half an octave down, and plays. nextVoice is left alone until
                // the random pick.
                case "B":
                    if (game.gameMode == GameMode.LetterName)
                    {
                        // As in case A, the mixed test comes first; for voice Male or Female it is
                        // false, and the fixed-voice tests below decide.
                        if (game.voice == Voice.Mixed)
                        {
                            if (nextVoice == Voice.Male)
                            {
                                bNameMale[0].Pitch = pitch;
                                bNameMale[0].Play();
                                nextVoice = Voice.Female;
                            }
                            else
                            {
                                bNameFemale[0].Pitch = pitch;
                                bNameFemale[0].Play();
                                nextVoice = Voice.Male;
                            }
                        }

                        if (game.voice == Voice.Male)
                        {
                            bNameMale[0].Pitch = pitch;
                            bNameMale[0].Play();
                        }

                        if (game.voice == Voice.Female)
                        {
                            bNameFemale[0].Pitch = pitch;
                            bNameFemale[0].Play();
                        }
                    }
                    else
                    {
                        // Sound half for B, reached for every gameMode except LetterName, with the
                        // same three voice tests as the name half.
                        if (game.voice == Voice.Mixed)
                        {
                            if (nextVoice == Voice.Male)
                            {
                                bSoundMale[0].Pitch = pitch;
                                bSoundMale[0].Play();
                                nextVoice = Voice.Female;
                            }
                            else
                            {
                                bSoundFemale[0].Pitch = pitch;
                                bSoundFemale[0].Play();
                                nextVoice = Voice.Male;
                            }
                        }

                        if (game.voice == Voice.Male)
                        {
                            bSoundMale[0].Pitch = pitch;
                            bSoundMale[0].Play();
                        }

                        if (game.voice == Voice.Female)
                        {
                            bSoundFemale[0].Pitch = pitch;
                            bSoundFemale[0].Play();
                        }
                    }
                    break;
                // Letter C: names from sounds/letterName/mc and gc, sounds from
                // sounds/letterSound/msc and gsc. Trace for input "c" with gameMode LetterName,
                // voice Mixed, nextVoice Male and pitch 0: upper-casing gives "C" and cNameMale
                // plays unshifted. nextVoice becomes Female, then the random pick after the switch
                // sets Male or Female.
                case "C":
                    if (game.gameMode == GameMode.LetterName)
                    {
                        if (game.voice == Voice.Mixed)
                        {
                            if (nextVoice == Voice.Male)
                            {
                                cNameMale[0].Pitch = pitch;
                                cNameMale[0].Play();
                                nextVoice = Voice.Female;
                            }
                            else
                            {
                                cNameFemale[0].Pitch = pitch;
                                cNameFemale[0].Play();
                                nextVoice = Voice.Male;
                            }
                        }

                        if (game.voice == Voice.Male)
                        {
                            cNameMale[0].Pitch = pitch;
                            cNameMale[0].Play();
                        }

                        if (game.voice == Voice.Female)
                        {
                            cNameFemale[0].Pitch = pitch;
                            cNameFemale[0].Play();
                        }
                    }
                    else
                    {
                        // For C in sound mode with voice Mixed and nextVoice Female, cSoundFemale
                        // plays and nextVoice becomes Male before the random pick.
                        if (game.voice == Voice.Mixed)
                        {
                            if (nextVoice == Voice.Male)
                            {
                                cSoundMale[0].Pitch = pitch;
                                cSoundMale[0].Play();
                                nextVoice = Voice.Female;
                            }
                            else
                            {
                                cSoundFemale[0].Pitch = pitch;
                                cSoundFemale[0].Play();
                                nextVoice = Voice.Male;
                            }
                        }

                        if (game.voice == Voice.Male)
                        {
                            cSoundMale[0].Pitch = pitch;
                            cSoundMale[0].Play();
                        }

                        if (game.voice == Voice.Female)
                        {
                            cSoundFemale[0].Pitch = pitch;
                            cSoundFemale[0].Play();
                        }
                    }
                    break;
                // Letter D: names from sounds/letterName/md and gd, sounds from
                // sounds/letterSound/msd and gsd. Trace with voice Male in either mode: only the
                // Male test is true, so one male clip plays and the mixed and female blocks are
                // skipped.
                case "D":
                    if (game.gameMode == GameMode.LetterName)
                    {
                        if (game.voice == Voice.Mixed)
                        {
                            if (nextVoice == Voice.Male)
                            {
                                dNameMale[0].Pitch = pitch;
                                dNameMale[0].Play();
                                nextVoice = Voice.Female;
                            }
                            else
                            {
                                dNameFemale[0].Pitch = pitch;
                                dNameFemale[0].Play();
                                nextVoice = Voice.Male;
                            }
                        }

                        if (game.voice == Voice.Male)
                        {
                            dNameMale[0].Pitch = pitch;
                            dNameMale[0].Play();
                        }

                        // Voice Female in name mode plays dNameFemale only; nextVoice has no
                        // effect on this path.
                        if (game.voice == Voice.Female)
                        {
                            dNameFemale[0].Pitch = pitch;
                            dNameFemale[0].Play();
                        }
                    }
                    else
                    {
                        if (game.voice == Voice.Mixed)
                        {
                            if (nextVoice == Voice.Male)
                            {
                                dSoundMale[0].Pitch = pitch;
                                dSoundMale[0].Play();
                                nextVoice = Voice.Female;
                            }
                            else
                            {
                                dSoundFemale[0].Pitch = pitch;
                                dSoundFemale[0].Play();
                                nextVoice = Voice.Male;
                            }
                        }

                        if (game.voice == Voice.Male)
                        {
                            dSoundMale[0].Pitch = pitch;
                            dSoundMale[0].Play();
                        }

                        if (game.voice == Voice.Female)
                        {
                            dSoundFemale[0].Pitch = pitch;
                            dSoundFemale[0].Play();
                        }
                    }
                    break;
                // Letter E: names from sounds/letterName/me and ge, sounds from
                // sounds/letterSound/mse and gse. If game.voice held a value other than Male,
                // Female or Mixed, every test in this case would be false and nothing would play,
                // though the random pick would still run.
                case "E":
                    if (game.gameMode == GameMode.LetterName)
                    {
                        if (game.voice == Voice.Mixed)
                        {
                            if (nextVoice == Voice.Male)
                            {
                                eNameMale[0].Pitch = pitch;
                                eNameMale[0].Play();
                                nextVoice = Voice.Female;
                            }
                            else
                            {
                                eNameFemale[0].Pitch = pitch;
                                eNameFemale[0].Play();
                                nextVoice = Voice.Male;
                            }
                        }

                        if (game.voice == Voice.Male)
                        {
                            eNameMale[0].Pitch = pitch;
                            eNameMale[0].Play();
                        }

                        if (game.voice == Voice.Female)
                        {
                            eNameFemale[0].Pitch = pitch;
                            eNameFemale[0].Play();
                        }
                    }
                    else
                    {
                        // Sound-mode mixed branch for E. The clip follows nextVoice, which holds
                        // the previous call's random pick, or Male on the first call after
                        // Initialize.
                        if (game.voice == Voice.Mixed)
                        {
                            if (nextVoice == Voice.Male)
                            {
                                eSoundMale[0].Pitch = pitch;
                                eSoundMale[0].Play();
                                nextVoice = Voice.Female;
                            }
                            else
                            {
                                eSoundFemale[0].Pitch = pitch;
                                eSoundFemale[0].Play();
                                nextVoice = Voice.Male;
                            }
                        }

                        if (game.voice == Voice.Male)
                        {
                            eSoundMale[0].Pitch = pitch;
                            eSoundMale[0].Play();
                        }

                        if (game.voice == Voice.Female)
                        {
                            eSoundFemale[0].Pitch = pitch;
                            eSoundFemale[0].Play();
                        }
                    }
                    break;
                // Letter F: names from sounds/letterName/mf and gf, sounds from
                // sounds/letterSound/msf and gsf. Pitch 1 plays the chosen F clip an octave higher
                // and pitch -1 an octave lower, using the same instance each time.
                case "F":
                    if (game.gameMode == GameMode.LetterName)
                    {
                        if (game.voice == Voice.Mixed)
                        {
                            if (nextVoice == Voice.Male)
                            {
                                fNameMale[0].Pitch = pitch;
                                fNameMale[0].Play();
                                nextVoice = Voice.Female;
                            }
                            else
                            {
                                fNameFemale[0].Pitch = pitch;
                                fNameFemale[0].Play();
                                nextVoice = Voice.Male;
                            }
                        }

                        if (game.voice == Voice.Male)
                        {
                            fNameMale[0].Pitch = pitch;
                            fNameMale[0].Play();
                        }

                        // Pitch is written right before Play, so a lowered pitch for one F does
                        // not carry over to the next F, which sets its own pitch first.
                        if (game.voice == Voice.Female)
                        {
                            fNameFemale[0].Pitch = pitch;
                            fNameFemale[0].Play();
                        }
                    }
                    else
                    {
                        if (game.voice == Voice.Mixed)
                        {
                            if (nextVoice == Voice.Male)
                            {
                                fSoundMale[0].Pitch = pitch;
                                fSoundMale[0].Play();
                                nextVoice = Voice.Female;
                            }
                            else
                            {
                                fSoundFemale[0].Pitch = pitch;
                                fSoundFemale[0].Play();
                                nextVoice = Voice.Male;
                            }
                        }

                        if (game.voice == Voice.Male)
                        {
                            fSoundMale[0].Pitch = pitch;
                            fSoundMale[0].Play();
                        }

                        if (game.voice == Voice.Female)
                        {
                            fSoundFemale[0].Pitch = pitch;
                            fSoundFemale[0].Play();
                        }
                    }
                    break;
                // Letter G: names from sounds/letterName/mg and gg, sounds from
                // sounds/letterSound/msg and gsg. Two quick calls for "g" in the same mode and
                // voice both target one instance, so the second call sets Pitch and calls Play on
                // the clip the first call started.
                case "G":
                    if (game.gameMode == GameMode.LetterName)
                    {
                        if (game.voice == Voice.Mixed)
                        {
                            if (nextVoice == Voice.Male)
                            {
                                gNameMale[0].Pitch = pitch;
                                gNameMale[0].Play();
                                nextVoice = Voice.Female;
                            }
                            else
                            {
                                gNameFemale[0].Pitch = pitch;
                                gNameFemale[0].Play();
                                nextVoice = Voice.Male;
                            }
                        }

                        if (game.voice == Voice.Male)
                        {
                            gNameMale[0].Pitch = pitch;
                            gNameMale[0].Play();
                        }

                        if (game.voice == Voice.Female)
                        {
                            // Fractional pitches such as 0.1 give a slight rise. The shift is set
                            // per call and is kept only on this instance.
                            gNameFemale[0].Pitch = pitch;
                            gNameFemale[0].Play();
                        }
                    }
                    else
                    {
                        if (game.voice == Voice.Mixed)
                        {
                            if (nextVoice == Voice.Male)
                            {
                                gSoundMale[0].Pitch = pitch;
                                gSoundMale[0].Play();
                                nextVoice = Voice.Female;
                            }
                            else
                            {
                                gSoundFemale[0].Pitch = pitch;
                                gSoundFemale[0].Play();
                                nextVoice = Voice.Male;
                            }
                        }

                        if (game.voice == Voice.Male)
                        {
                            gSoundMale[0].Pitch = pitch;
                            gSoundMale[0].Play();
                        }

                        if (game.voice == Voice.Female)
                        {
                            gSoundFemale[0].Pitch = pitch;
                            gSoundFemale[0].Play();
                        }
                    }
                    break;
                // Letter H: names from sounds/letterName/mh and gh, sounds from
                // sounds/letterSound/msh and gsh. gameMode is read fresh on each call, so "h" can
                // play the name clip on one call and the sound clip on the next if the game
                // changes its mode between them.
                case "H":
                    if (game.gameMode == GameMode.LetterName)
                    {
                        if (game.voice == Voice.Mixed)
                        {
                            if (nextVoice == Voice.Male)
                            {
                                hNameMale[0].Pitch = pitch;
                                hNameMale[0].Play();
                                nextVoice = Voice.Female;
                            }
                            else
                            {
                                hNameFemale[0].Pitch = pitch;
                                hNameFemale[0].Play();
                                nextVoice = Voice.Male;
                            }
                        }

                        if (game.voice == Voice.Male)
                        {
                            hNameMale[0].Pitch = pitch;
                            hNameMale[0].Play();
                        }

                        if (game.voice == Voice.Female)
                        {
                            hNameFemale[0].Pitch = pitch;
                            hNameFemale[0].Play();
                        }
                    }
                    else
                    {
                        if (game.voice == Voice.Mixed)
                        {
                            if (nextVoice == Voice.Male)
                            {
                                // The value written here stays on hSoundMale until the next H in
                                // sound mode with the male voice overwrites it.
                                hSoundMale[0].Pitch = pitch;
                                hSoundMale[0].Play();
                                nextVoice = Voice.Female;
                            }
                            else
                            {
                                hSoundFemale[0].Pitch = pitch;
                                hSoundFemale[0].Play();
                                nextVoice = Voice.Male;
                            }
                        }

                        if (game.voice == Voice.Male)
                        {
                            hSoundMale[0].Pitch = pitch;
                            hSoundMale[0].Play();
                        }

                        if (game.voice == Voice.Female)
                        {
                            hSoundFemale[0].Pitch = pitch;
                            hSoundFemale[0].Play();
                        }
                    }
                    break;
                // Letter I: names from sounds/letterName/mi and gi, sounds from
                // sounds/letterSound/msi and gsi. Trace for voice Mixed in sound mode with
                // nextVoice Male: iSoundMale plays, nextVoice becomes Female, then the random pick
                // replaces it.
                case "I":
                    if (game.gameMode == GameMode.LetterName)
                    {
                        if (game.voice == Voice.Mixed)
                        {
                            if (nextVoice == Voice.Male)
                            {
                                iNameMale[0].Pitch = pitch;
                                iNameMale[0].Play();
                                nextVoice = Voice.Female;
                            }
                            else
                            {
                                iNameFemale[0].Pitch = pitch;
                                iNameFemale[0].Play();
                                nextVoice = Voice.Male;
                            }
                        }

                        if (game.voice == Voice.Male)
                        {
                            iNameMale[0].Pitch = pitch;
                            iNameMale[0].Play();
                        }

                        if (game.voice == Voice.Female)
                        {
                            iNameFemale[0].Pitch = pitch;
                            iNameFemale[0].Play();
                        }
                    }
                    else
                    {
                        if (game.voice == Voice.Mixed)
                        {
                            if (nextVoice == Voice.Male)
                            {
                                iSoundMale[0].Pitch = pitch;
                                iSoundMale[0].Play();
                                nextVoice = Voice.Female;
                            }
                            else
                            {
                                iSoundFemale[0].Pitch = pitch;
                                iSoundFemale[0].Play();
                                nextVoice = Voice.Male;
                            }
                        }

                        if (game.voice == Voice.Male)
                        {
                            iSoundMale[0].Pitch = pitch;
                            iSoundMale[0].Play();
                        }

                        if (game.voice == Voice.Female)
                        {
                            iSoundFemale[0].Pitch = pitch;
                            iSoundFemale[0].Play();
                        }
                    }
                    break;
                // Letter J: names from sounds/letterName/mj and gj, sounds from
                // sounds/letterSound/msj and gsj. The case label must stay upper-case: the input
                // is upper-cased before the switch, so a label "j" could never match.
                case "J":
                    if (game.gameMode == GameMode.LetterName)
                    {
                        if (game.voice == Voice.Mixed)
                        {
                            if (nextVoice == Voice.Male)
                            {
                                jNameMale[0].Pitch = pitch;
                                jNameMale[0].Play();
                                nextVoice = Voice.Female;
                            }
                            else
                            {
                                jNameFemale[0].Pitch = pitch;
                                jNameFemale[0].Play();
                                nextVoice = Voice.Male;
                            }
                        }

                        if (game.voice == Voice.Male)
                        {
                            jNameMale[0].Pitch = pitch;
                            jNameMale[0].Play();
                        }

                        if (game.voice == Voice.Female)
                        {
                            jNameFemale[0].Pitch = pitch;
                            jNameFemale[0].Play();
                        }
                    }
                    else
                    {
                        if (game.voice == Voice.Mixed)
                        {
                            if (nextVoice == Voice.Male)
                            {
                                jSoundMale[0].Pitch = pitch;
                                jSoundMale[0].Play();
                                nextVoice = Voice.Female;
                            }
                            else
                            {
                                jSoundFemale[0].Pitch = pitch;
                                jSoundFemale[0].Play();
                                nextVoice = Voice.Male;
                            }
                        }

                        if (game.voice == Voice.Male)
                        {
                            jSoundMale[0].Pitch = pitch;
                            jSoundMale[0].Play();
                        }

                        if (game.voice == Voice.Female)
                        {
                            jSoundFemale[0].Pitch = pitch;
                            jSoundFemale[0].Play();
                        }
                    }
                    break;
                // Letter K: names from sounds/letterName/mk and gk, sounds from
                // sounds/letterSound/msk and gsk. Trace with voice Female, gameMode LetterName and
                // pitch 0.25: kNameFemale gets Pitch 0.25, a quarter octave up, and plays.
                case "K":
                    if (game.gameMode == GameMode.LetterName)
                    {
                        if (game.voice == Voice.Mixed)
                        {
                            if (nextVoice == Voice.Male)
                            {
                                kNameMale[0].Pitch = pitch;
                                kNameMale[0].Play();
                                nextVoice = Voice.Female;
                            }
                            else
                            {
                                kNameFemale[0].Pitch = pitch;
                                kNameFemale[0].Play();
                                nextVoice = Voice.Male;
                            }
                        }

                        if (game.voice == Voice.Male)
                        {
                            kNameMale[0].Pitch = pitch;
                            kNameMale[0].Play();
                        }

                        // Female tests follow male tests in every case. The order does not matter,
                        // because game.voice can satisfy only one of them.
                        if (game.voice == Voice.Female)
                        {
                            kNameFemale[0].Pitch = pitch;
                            kNameFemale[0].Play();
                        }
                    }
                    else
                    {
                        if (game.voice == Voice.Mixed)
                        {
                            if (nextVoice == Voice.Male)
                            {
                                kSoundMale[0].Pitch = pitch;
                                kSoundMale[0].Play();
                                nextVoice = Voice.Female;
                            }
                            else
                            {
                                kSoundFemale[0].Pitch = pitch;
                                kSoundFemale[0].Play();
                                nextVoice = Voice.Male;
                            }
                        }

                        if (game.voice == Voice.Male)
                        {
                            kSoundMale[0].Pitch = pitch;
                            kSoundMale[0].Play();
                        }

                        if (game.voice == Voice.Female)
                        {
                            kSoundFemale[0].Pitch = pitch;
                            kSoundFemale[0].Play();
                        }
                    }
                    break;
                // Letter L: names from sounds/letterName/ml and gl, sounds from
                // sounds/letterSound/msl and gsl. Each case ends in break, which C# requires here;
                // the shared random pick sits after the switch, not in any case.
                case "L":
                    if (game.gameMode == GameMode.LetterName)
                    {
                        if (game.voice == Voice.Mixed)
                        {
                            if (nextVoice == Voice.Male)
                            {
                                lNameMale[0].Pitch = pitch;
                                lNameMale[0].Play();
                                nextVoice = Voice.Female;
                            }
                            else
                            {
                                lNameFemale[0].Pitch = pitch;
                                lNameFemale[0].Play();
                                nextVoice = Voice.Male;
                            }
                        }

                        if (game.voice == Voice.Male)
                        {
                            lNameMale[0].Pitch = pitch;
                            lNameMale[0].Play();
                        }

                        if (game.voice == Voice.Female)
                        {
                            lNameFemale[0].Pitch = pitch;
                            lNameFemale[0].Play();
                        }
                    }
                    else
                    {
                        if (game.voice == Voice.Mixed)
                        {
                            if (nextVoice == Voice.Male)
                            {
                                lSoundMale[0].Pitch = pitch;
                                lSoundMale[0].Play();
                                nextVoice = Voice.Female;
                            }
                            else
                            {
                                lSoundFemale[0].Pitch = pitch;
                                lSoundFemale[0].Play();
                                nextVoice = Voice.Male;
                            }
                        }

                        if (game.voice == Voice.Male)
                        {
                            lSoundMale[0].Pitch = pitch;
                            lSoundMale[0].Play();
                        }

                        if (game.voice == Voice.Female)
                        {
                            lSoundFemale[0].Pitch = pitch;
                            lSoundFemale[0].Play();
                        }
                    }
                    break;
                // Letter M: names from sounds/letterName/mm and gm, sounds from
                // sounds/letterSound/msm and gsm. Volume for these clips comes from whichever of
                // LoadContent and setVoiceVolume ran last; this method only changes Pitch.
                case "M":
                    if (game.gameMode == GameMode.LetterName)
                    {
                        if (game.voice == Voice.Mixed)
                        {
                            if (nextVoice == Voice.Male)
                            {
                                mNameMale[0].Pitch = pitch;
                                mNameMale[0].Play();
                                nextVoice = Voice.Female;
                            }
                            else
                            {
                                mNameFemale[0].Pitch = pitch;
                                mNameFemale[0].Play();
                                nextVoice = Voice.Male;
                            }
                        }

                        if (game.voice == Voice.Male)
                        {
                            mNameMale[0].Pitch = pitch;
                            mNameMale[0].Play();
                        }

                        if (game.voice == Voice.Female)
                        {
                            mNameFemale[0].Pitch = pitch;
                            mNameFemale[0].Play();
                        }
                    }
                    else
                    {
                        if (game.voice == Voice.Mixed)
                        {
                            if (nextVoice == Voice.Male)
                            {
                                mSoundMale[0].Pitch = pitch;
                                mSoundMale[0].Play();
                                nextVoice = Voice.Female;
                            }
                            else
                            {
                                mSoundFemale[0].Pitch = pitch;
                                mSoundFemale[0].Play();
                                nextVoice = Voice.Male;
                            }
                        }

                        if (game.voice == Voice.Male)
                        {
                            mSoundMale[0].Pitch = pitch;
                            mSoundMale[0].Play();
                        }

                        if (game.voice == Voice.Female)
                        {
                            mSoundFemale[0].Pitch = pitch;
                            mSoundFemale[0].Play();
                        }
                    }
                    break;
                // Letter N: names from sounds/letterName/mn and gn, sounds from
                // sounds/letterSound/msn and gsn. Trace with voice Mixed, nextVoice Female and
                // name mode: nNameFemale plays, and nextVoice becomes Male before the pick after
                // the switch.
                case "N":
                    if (game.gameMode == GameMode.LetterName)
                    {
                        if (game.voice == Voice.Mixed)
                        {
                            if (nextVoice == Voice.Male)
                            {
                                nNameMale[0].Pitch = pitch;
                                nNameMale[0].Play();
                                nextVoice = Voice.Female;
                            }
                            else
                            {
                                nNameFemale[0].Pitch = pitch;
                                nNameFemale[0].Play();
                                nextVoice = Voice.Male;
                            }
                        }

                        if (game.voice == Voice.Male)
                        {
                            nNameMale[0].Pitch = pitch;
                            nNameMale[0].Play();
                        }

                        if (game.voice == Voice.Female)
                        {
                            nNameFemale[0].Pitch = pitch;
                            nNameFemale[0].Play();
                        }
                    }
                    else
                    {
                        if (game.voice == Voice.Mixed)
                        {
                            if (nextVoice == Voice.Male)
                            {
                                nSoundMale[0].Pitch = pitch;
                                nSoundMale[0].Play();
                                nextVoice = Voice.Female;
                            }
                            else
                            {
                                nSoundFemale[0].Pitch = pitch;
                                nSoundFemale[0].Play();
                                nextVoice = Voice.Male;
                            }
                        }

                        if (game.voice == Voice.Male)
                        {
                            nSoundMale[0].Pitch = pitch;
                            nSoundMale[0].Play();
                        }

                        if (game.voice == Voice.Female)
                        {
                            nSoundFemale[0].Pitch = pitch;
                            nSoundFemale[0].Play();
                        }
                    }
                    break;
                // Letter O: names from sounds/letterName/mo and go, sounds from
                // sounds/letterSound/mso and gso. With a null game reference, the gameMode test
                // here throws NullReferenceException, which is why Initialize must run first.
                case "O":
                    if (game.gameMode == GameMode.LetterName)
                    {
                        if (game.voice == Voice.Mixed)
                        {
                            if (nextVoice == Voice.Male)
                            {
                                oNameMale[0].Pitch = pitch;
                                oNameMale[0].Play();
                                nextVoice = Voice.Female;
                            }
                            else
                            {
                                oNameFemale[0].Pitch = pitch;
                                oNameFemale[0].Play();
                                nextVoice = Voice.Male;
                            }
                        }

                        if (game.voice == Voice.Male)
                        {
                            oNameMale[0].Pitch = pitch;
                            oNameMale[0].Play();
                        }

                        if (game.voice == Voice.Female)
                        {
                            oNameFemale[0].Pitch = pitch;
                            oNameFemale[0].Play();
                        }
                    }
                    else
                    {
                        if (game.voice == Voice.Mixed)
                        {
                            if (nextVoice == Voice.Male)
                            {
                                oSoundMale[0].Pitch = pitch;
                                oSoundMale[0].Play();
                                nextVoice = Voice.Female;
                            }
                            else
                            {
                                oSoundFemale[0].Pitch = pitch;
                                oSoundFemale[0].Play();
                                nextVoice = Voice.Male;
                            }
                        }

                        if (game.voice == Voice.Male)
                        {
                            oSoundMale[0].Pitch = pitch;
                            oSoundMale[0].Play();
                        }

                        if (game.voice == Voice.Female)
                        {
                            oSoundFemale[0].Pitch = pitch;
                            oSoundFemale[0].Play();
                        }
                    }
                    break;
                // Letter P: names from sounds/letterName/mp and gp, sounds from
                // sounds/letterSound/msp and gsp. If LoadContent has not run, slot 0 is still null
                // and the Pitch assignment throws NullReferenceException.
                case "P":
                    if (game.gameMode == GameMode.LetterName)
                    {
                        if (game.voice == Voice.Mixed)
                        {
                            if (nextVoice == Voice.Male)
                            {
                                pNameMale[0].Pitch = pitch;
                                pNameMale[0].Play();
                                nextVoice = Voice.Female;
                            }
                            else
                            {
                                pNameFemale[0].Pitch = pitch;
                                pNameFemale[0].Play();
                                nextVoice = Voice.Male;
                            }
                        }

                        if (game.voice == Voice.Male)
                        {
                            pNameMale[0].Pitch = pitch;
                            pNameMale[0].Play();
                        }

                        if (game.voice == Voice.Female)
                        {
                            pNameFemale[0].Pitch = pitch;
                            pNameFemale[0].Play();
                        }
                    }
                    else
                    {
                        if (game.voice == Voice.Mixed)
                        {
                            if (nextVoice == Voice.Male)
                            {
                                pSoundMale[0].Pitch = pitch;
                                pSoundMale[0].Play();
                                nextVoice = Voice.Female;
                            }
                            else
                            {
                                pSoundFemale[0].Pitch = pitch;
                                pSoundFemale[0].Play();
                                nextVoice = Voice.Male;
                            }
                        }

                        if (game.voice == Voice.Male)
                        {
                            pSoundMale[0].Pitch = pitch;
                            pSoundMale[0].Play();
                        }

                        if (game.voice == Voice.Female)
                        {
                            pSoundFemale[0].Pitch = pitch;
                            pSoundFemale[0].Play();
                        }
                    }
                    break;
                // Letter Q: names from sounds/letterName/mq and gq, sounds from
                // sounds/letterSound/msq and gsq. Only slot 0 is read, matching the single slot
                // Initialize allocates.
                case "Q":
                    if (game.gameMode == GameMode.LetterName)
                    {
                        if (game.voice == Voice.Mixed)
                        {
                            if (nextVoice == Voice.Male)
                            {
                                qNameMale[0].Pitch = pitch;
                                qNameMale[0].Play();
                                nextVoice = Voice.Female;
                            }
                            else
                            {
                                qNameFemale[0].Pitch = pitch;
                                qNameFemale[0].Play();
                                nextVoice = Voice.Male;
                            }
                        }

                        if (game.voice == Voice.Male)
                        {
                            qNameMale[0].Pitch = pitch;
                            qNameMale[0].Play();
                        }

                        if (game.voice == Voice.Female)
                        {
                            qNameFemale[0].Pitch = pitch;
                            qNameFemale[0].Play();
                        }
                    }
                    else
                    {
                        if (game.voice == Voice.Mixed)
                        {
                            if (nextVoice == Voice.Male)
                            {
                                qSoundMale[0].Pitch = pitch;
                                qSoundMale[0].Play();
                                nextVoice = Voice.Female;
                            }
                            else
                            {
                                qSoundFemale[0].Pitch = pitch;
                                qSoundFemale[0].Play();
                                nextVoice = Voice.Male;
                            }
                        }

                        if (game.voice == Voice.Male)
                        {
                            qSoundMale[0].Pitch = pitch;
                            qSoundMale[0].Play();
                        }

                        if (game.voice == Voice.Female)
                        {
                            qSoundFemale[0].Pitch = pitch;
                            qSoundFemale[0].Play();
                        }
                    }
                    break;
                // Letter R: names from sounds/letterName/mr and gr, sounds from
                // sounds/letterSound/msr and gsr. A new voice setting would need a new if in both
                // halves of this case and of every other letter.
                case "R":
                    if (game.gameMode == GameMode.LetterName)
                    {
                        if (game.voice == Voice.Mixed)
                        {
                            if (nextVoice == Voice.Male)
                            {
                                rNameMale[0].Pitch = pitch;
                                rNameMale[0].Play();
                                nextVoice = Voice.Female;
                            }
                            else
                            {
                                rNameFemale[0].Pitch = pitch;
                                rNameFemale[0].Play();
                                nextVoice = Voice.Male;
                            }
                        }

                        if (game.voice == Voice.Male)
                        {
                            rNameMale[0].Pitch = pitch;
                            rNameMale[0].Play();
                        }

                        if (game.voice == Voice.Female)
                        {
                            rNameFemale[0].Pitch = pitch;
                            rNameFemale[0].Play();
                        }
                    }
                    else
                    {
                        if (game.voice == Voice.Mixed)
                        {
                            if (nextVoice == Voice.Male)
                            {
                                rSoundMale[0].Pitch = pitch;
                                rSoundMale[0].Play();
                                nextVoice = Voice.Female;
                            }
                            else
                            {
                                rSoundFemale[0].Pitch = pitch;
                                rSoundFemale[0].Play();
                                nextVoice = Voice.Male;
                            }
                        }

                        if (game.voice == Voice.Male)
                        {
                            rSoundMale[0].Pitch = pitch;
                            rSoundMale[0].Play();
                        }

                        if (game.voice == Voice.Female)
                        {
                            rSoundFemale[0].Pitch = pitch;
                            rSoundFemale[0].Play();
                        }
                    }
                    break;
                // Letter S: names from sounds/letterName/ms and gs, sounds from
                // sounds/letterSound/mss and gss. Trace with voice Male and pitch 0 in sound mode:
                // sSoundMale plays unshifted.
                case "S":
                    if (game.gameMode == GameMode.LetterName)
                    {
                        if (game.voice == Voice.Mixed)
                        {
                            if (nextVoice == Voice.Male)
                            {
                                sNameMale[0].Pitch = pitch;
                                sNameMale[0].Play();
                                nextVoice = Voice.Female;
                            }
                            else
                            {
                                sNameFemale[0].Pitch = pitch;
                                sNameFemale[0].Play();
                                nextVoice = Voice.Male;
                            }
                        }

                        if (game.voice == Voice.Male)
                        {
                            sNameMale[0].Pitch = pitch;
                            sNameMale[0].Play();
                        }

                        if (game.voice == Voice.Female)
                        {
                            sNameFemale[0].Pitch = pitch;
                            sNameFemale[0].Play();
                        }
                    }
                    else
                    {
                        if (game.voice == Voice.Mixed)
                        {
                            if (nextVoice == Voice.Male)
                            {
                                sSoundMale[0].Pitch = pitch;
                                sSoundMale[0].Play();
                                nextVoice = Voice.Female;
                            }
                            else
                            {
                                sSoundFemale[0].Pitch = pitch;
                                sSoundFemale[0].Play();
                                nextVoice = Voice.Male;
                            }
                        }

                        if (game.voice == Voice.Male)
                        {
                            sSoundMale[0].Pitch = pitch;
                            sSoundMale[0].Play();
                        }

                        if (game.voice == Voice.Female)
                        {
                            sSoundFemale[0].Pitch = pitch;
                            sSoundFemale[0].Play();
                        }
                    }
                    break;
                // Letter T: names from sounds/letterName/mt and gt, sounds from
                // sounds/letterSound/mst and gst. Leading or trailing spaces, as in " T", are not
                // trimmed, so such input matches no case.
                case "T":
                    if (game.gameMode == GameMode.LetterName)
                    {
                        if (game.voice == Voice.Mixed)
                        {
                            if (nextVoice == Voice.Male)
                            {
                                tNameMale[0].Pitch = pitch;
                                tNameMale[0].Play();
                                nextVoice = Voice.Female;
                            }
                            else
                            {
                                tNameFemale[0].Pitch = pitch;
                                tNameFemale[0].Play();
                                nextVoice = Voice.Male;
                            }
                        }

                        if (game.voice == Voice.Male)
                        {
                            tNameMale[0].Pitch = pitch;
                            tNameMale[0].Play();
                        }

                        if (game.voice == Voice.Female)
                        {
                            tNameFemale[0].Pitch = pitch;
                            tNameFemale[0].Play();
                        }
                    }
                    else
                    {
                        if (game.voice == Voice.Mixed)
                        {
                            if (nextVoice == Voice.Male)
                            {
                                tSoundMale[0].Pitch = pitch;
                                tSoundMale[0].Play();
                                nextVoice = Voice.Female;
                            }
                            else
                            {
                                tSoundFemale[0].Pitch = pitch;
                                tSoundFemale[0].Play();
                                nextVoice = Voice.Male;
                            }
                        }

                        if (game.voice == Voice.Male)
                        {
                            tSoundMale[0].Pitch = pitch;
                            tSoundMale[0].Play();
                        }

                        if (game.voice == Voice.Female)
                        {
                            tSoundFemale[0].Pitch = pitch;
                            tSoundFemale[0].Play();
                        }
                    }
                    break;
                // Letter U: names from sounds/letterName/mu and gu, sounds from
                // sounds/letterSound/msu and gsu. Trace with voice Female in sound mode and pitch
                // -1: uSoundFemale plays an octave down.
                case "U":
                    if (game.gameMode == GameMode.LetterName)
                    {
                        if (game.voice == Voice.Mixed)
                        {
                            if (nextVoice == Voice.Male)
                            {
                                uNameMale[0].Pitch = pitch;
                                uNameMale[0].Play();
                                nextVoice = Voice.Female;
                            }
                            else
                            {
                                uNameFemale[0].Pitch = pitch;
                                uNameFemale[0].Play();
                                nextVoice = Voice.Male;
                            }
                        }

                        if (game.voice == Voice.Male)
                        {
                            uNameMale[0].Pitch = pitch;
                            uNameMale[0].Play();
                        }

                        if (game.voice == Voice.Female)
                        {
                            uNameFemale[0].Pitch = pitch;
                            uNameFemale[0].Play();
                        }
                    }
                    else
                    {
                        if (game.voice == Voice.Mixed)
                        {
                            if (nextVoice == Voice.Male)
                            {
                                uSoundMale[0].Pitch = pitch;
                                uSoundMale[0].Play();
                                nextVoice = Voice.Female;
                            }
                            else
                            {
                                uSoundFemale[0].Pitch = pitch;
                                uSoundFemale[0].Play();
                                nextVoice = Voice.Male;
                            }
                        }

                        if (game.voice == Voice.Male)
                        {
                            uSoundMale[0].Pitch = pitch;
                            uSoundMale[0].Play();
                        }

                        if (game.voice == Voice.Female)
                        {
                            uSoundFemale[0].Pitch = pitch;
                            uSoundFemale[0].Play();
                        }
                    }
                    break;
                // Letter V: names from sounds/letterName/mv and gv, sounds from
                // sounds/letterSound/msv and gsv. The mixed branch plays one clip per call, never
                // both voices together.
                case "V":
                    if (game.gameMode == GameMode.LetterName)
                    {
                        if (game.voice == Voice.Mixed)
                        {
                            if (nextVoice == Voice.Male)
                            {
                                vNameMale[0].Pitch = pitch;
                                vNameMale[0].Play();
                                nextVoice = Voice.Female;
                            }
                            else
                            {
                                vNameFemale[0].Pitch = pitch;
                                vNameFemale[0].Play();
                                nextVoice = Voice.Male;
                            }
                        }

                        if (game.voice == Voice.Male)
                        {
                            vNameMale[0].Pitch = pitch;
                            vNameMale[0].Play();
                        }

                        if (game.voice == Voice.Female)
                        {
                            vNameFemale[0].Pitch = pitch;
                            vNameFemale[0].Play();
                        }
                    }
                    else
                    {
                        if (game.voice == Voice.Mixed)
                        {
                            if (nextVoice == Voice.Male)
                            {
                                vSoundMale[0].Pitch = pitch;
                                vSoundMale[0].Play();
                                nextVoice = Voice.Female;
                            }
                            else
                            {
                                vSoundFemale[0].Pitch = pitch;
                                vSoundFemale[0].Play();
                                nextVoice = Voice.Male;
                            }
                        }

                        if (game.voice == Voice.Male)
                        {
                            vSoundMale[0].Pitch = pitch;
                            vSoundMale[0].Play();
                        }

                        if (game.voice == Voice.Female)
                        {
                            vSoundFemale[0].Pitch = pitch;
                            vSoundFemale[0].Play();
                        }
                    }
                    break;
                // Letter W: names from sounds/letterName/mw and gw, sounds from
                // sounds/letterSound/msw and gsw. game.voice is read on each call, so changing the
                // voice on the game between two calls switches clips at once.
                case "W":
                    if (game.gameMode == GameMode.LetterName)
                    {
                        if (game.voice == Voice.Mixed)
                        {
                            if (nextVoice == Voice.Male)
                            {
                                wNameMale[0].Pitch = pitch;
                                wNameMale[0].Play();
                                nextVoice = Voice.Female;
                            }
                            else
                            {
                                wNameFemale[0].Pitch = pitch;
                                wNameFemale[0].Play();
                                nextVoice = Voice.Male;
                            }
                        }

                        if (game.voice == Voice.Male)
                        {
                            wNameMale[0].Pitch = pitch;
                            wNameMale[0].Play();
                        }

                        if (game.voice == Voice.Female)
                        {
                            wNameFemale[0].Pitch = pitch;
                            wNameFemale[0].Play();
                        }
                    }
                    else
                    {
                        if (game.voice == Voice.Mixed)
                        {
                            if (nextVoice == Voice.Male)
                            {
                                wSoundMale[0].Pitch = pitch;
                                wSoundMale[0].Play();
                                nextVoice = Voice.Female;
                            }
                            else
                            {
                                wSoundFemale[0].Pitch = pitch;
                                wSoundFemale[0].Play();
                                nextVoice = Voice.Male;
                            }
                        }

                        if (game.voice == Voice.Male)
                        {
                            wSoundMale[0].Pitch = pitch;
                            wSoundMale[0].Play();
                        }

                        if (game.voice == Voice.Female)
                        {
                            wSoundFemale[0].Pitch = pitch;
                            wSoundFemale[0].Play();
                        }
                    }
                    break;
                // Letter X: names from sounds/letterName/mx and gx, sounds from
                // sounds/letterSound/msx and gsx. Trace with voice Mixed, nextVoice Male and a
                // gameMode other than LetterName: xSoundMale plays, nextVoice becomes Female, then
                // the pick runs.
                case "X":
                    if (game.gameMode == GameMode.LetterName)
                    {
                        if (game.voice == Voice.Mixed)
                        {
                            if (nextVoice == Voice.Male)
                            {
                                xNameMale[0].Pitch = pitch;
                                xNameMale[0].Play();
                                nextVoice = Voice.Female;
                            }
                            else
                            {
                                xNameFemale[0].Pitch = pitch;
                                xNameFemale[0].Play();
                                nextVoice = Voice.Male;
                            }
                        }

                        if (game.voice == Voice.Male)
                        {
                            xNameMale[0].Pitch = pitch;
                            xNameMale[0].Play();
                        }

                        if (game.voice == Voice.Female)
                        {
                            xNameFemale[0].Pitch = pitch;
                            xNameFemale[0].Play();
                        }
                    }
                    else
                    {
                        if (game.voice == Voice.Mixed)
                        {
                            if (nextVoice == Voice.Male)
                            {
                                xSoundMale[0].Pitch = pitch;
                                xSoundMale[0].Play();
                                nextVoice = Voice.Female;
                            }
                            else
                            {
                                xSoundFemale[0].Pitch = pitch;
                                xSoundFemale[0].Play();
                                nextVoice = Voice.Male;
                            }
                        }

                        if (game.voice == Voice.Male)
                        {
                            xSoundMale[0].Pitch = pitch;
                            xSoundMale[0].Play();
                        }

                        if (game.voice == Voice.Female)
                        {
                            xSoundFemale[0].Pitch = pitch;
                            xSoundFemale[0].Play();
                        }
                    }
                    break;
                // Letter Y: names from sounds/letterName/my and gy, sounds from
                // sounds/letterSound/msy and gsy. Accented letters such as "é" upper-case to "É",
                // which matches no case.
                case "Y":
                    if (game.gameMode == GameMode.LetterName)
                    {
                        if (game.voice == Voice.Mixed)
                        {
                            if (nextVoice == Voice.Male)
                            {
                                yNameMale[0].Pitch = pitch;
                                yNameMale[0].Play();
                                nextVoice = Voice.Female;
                            }
                            else
                            {
                                yNameFemale[0].Pitch = pitch;
                                yNameFemale[0].Play();
                                nextVoice = Voice.Male;
                            }
                        }

                        if (game.voice == Voice.Male)
                        {
                            yNameMale[0].Pitch = pitch;
                            yNameMale[0].Play();
                        }

                        if (game.voice == Voice.Female)
                        {
                            yNameFemale[0].Pitch = pitch;
                            yNameFemale[0].Play();
                        }
                    }
                    else
                    {
                        if (game.voice == Voice.Mixed)
                        {
                            if (nextVoice == Voice.Male)
                            {
                                ySoundMale[0].Pitch = pitch;
                                ySoundMale[0].Play();
                                nextVoice = Voice.Female;
                            }
                            else
                            {
                                ySoundFemale[0].Pitch = pitch;
                                ySoundFemale[0].Play();
                                nextVoice = Voice.Male;
                            }
                        }

                        if (game.voice == Voice.Male)
                        {
                            ySoundMale[0].Pitch = pitch;
                            ySoundMale[0].Play();
                        }

                        if (game.voice == Voice.Female)
                        {
                            ySoundFemale[0].Pitch = pitch;
                            ySoundFemale[0].Play();
                        }
                    }
                    break;
                // Letter Z: names from sounds/letterName/mz and gz, sounds from
                // sounds/letterSound/msz and gsz. Trace with voice Female in name mode and pitch
                // 0: zNameFemale plays unshifted, and nextVoice is then set only by the pick.
                case "Z":
                    if (game.gameMode == GameMode.LetterName)
                    {
                        if (game.voice == Voice.Mixed)
                        {
                            if (nextVoice == Voice.Male)
                            {
                                zNameMale[0].Pitch = pitch;
                                zNameMale[0].Play();
                                nextVoice = Voice.Female;
                            }
                            else
                            {
                                zNameFemale[0].Pitch = pitch;
                                zNameFemale[0].Play();
                                nextVoice = Voice.Male;
                            }
                        }

                        if (game.voice == Voice.Male)
                        {
                            zNameMale[0].Pitch = pitch;
                            zNameMale[0].Play();
                        }

                        if (game.voice == Voice.Female)
                        {
                            zNameFemale[0].Pitch = pitch;
                            zNameFemale[0].Play();
                        }
                    }
                    else
                    {
                        if (game.voice == Voice.Mixed)
                        {
                            if (nextVoice == Voice.Male)
                            {
                                zSoundMale[0].Pitch = pitch;
                                zSoundMale[0].Play();
                                nextVoice = Voice.Female;
                            }
                            else
                            {
                                zSoundFemale[0].Pitch = pitch;
                                zSoundFemale[0].Play();
                                nextVoice = Voice.Male;
                            }
                        }

                        if (game.voice == Voice.Male)
                        {
                            zSoundMale[0].Pitch = pitch;
                            zSoundMale[0].Play();
                        }

                        if (game.voice == Voice.Female)
                        {
                            zSoundFemale[0].Pitch = pitch;
                            zSoundFemale[0].Play();
                        }
                    }
                    // Z is the last case; after the switch, control always reaches the random
                    // pick, whatever the input.
                    break;
            }
            // A new Random is made on each call, and Next(2) returns 0 or 1, so this step picks
            // the voice for the next mixed letter at random. It runs for every input, matched or
            // not, and so overwrites the value any mixed branch above just set.
            Random r = new Random();
            int i = r.Next(2);
            // 0 maps to Voice.Male and 1 to Voice.Female. Voice.Mixed is never stored, so after
            // any call nextVoice holds one of those two.
            if (i == 0)
            nextVoice = Voice.Male;
            else nextVoice = Voice.Female; 

        }

        /// <summary>
        /// Sets every letter clip in slot 0, both voices and both readings, to vol divided by 5;
        /// the effects and game.voiceVolumeLevel are left unchanged. Example: vol 4 gives 0.8 on
        /// all 104 instances, and vol 0 silences them. Needs LoadContent first, since it
        /// dereferences slot 0 of each array. An instance already playing gets the new volume too,
        /// since it is the same object.
        /// </summary>
        public void setVoiceVolume(int vol)
        {
            // The index is fixed at 0 because every array has one slot; Play(string, float) reads
            // that same slot, so this is the instance whose volume matters.
            int i = 0;
            // Same scale as LoadContent. The float cast comes first, so vol 3 gives 0.6, not the 0
            // that integer division 3 / 5 would give.
            aSoundMale[i].Volume = (float)vol / 5;
            aSoundFemale[i].Volume = (float)vol / 5;
            aNameMale[i].Volume = (float)vol / 5;
            aNameFemale[i].Volume = (float)vol / 5;
            bSoundMale[i].Volume = (float)vol / 5;
            bSoundFemale[i].Volume = (float)vol / 5;
            bNameMale[i].Volume = (float)vol / 5;
            bNameFemale[i].Volume = (float)vol / 5;
            cSoundMale[i].Volume = (float)vol / 5;
            cSoundFemale[i].Volume = (float)vol / 5;
            cNameMale[i].Volume = (float)vol / 5;
            cNameFemale[i].Volume = (float)vol / 5;
            dSoundMale[i].Volume = (float)vol / 5;
            dSoundFemale[i].Volume = (float)vol / 5;
            dNameMale[i].Volume = (float)vol / 5;
            dNameFemale[i].Volume = (float)vol / 5;
            eSoundMale[i].Volume = (float)vol / 5;
            eSoundFemale[i].Volume = (float)vol / 5;
            eNameMale[i].Volume = (float)vol / 5;
            eNameFemale[i].Volume = (float)vol / 5;
            fSoundMale[i].Volume = (float)vol / 5;
            fSoundFemale[i].Volume = (float)vol / 5;
            fNameMale[i].Volume = (float)vol / 5;
            fNameFemale[i].Volume = (float)vol / 5;
            gSoundMale[i].Volume = (float)vol / 5;
            gSoundFemale[i].Volume = (float)vol / 5;
            gNameMale[i].Volume = (float)vol / 5;
            gNameFemale[i].Volume = (float)vol / 5;
            hSoundMale[i].Volume = (float)vol / 5;
            hSoundFemale[i].Volume = (float)vol / 5;
            hNameMale[i].Volume = (float)vol / 5;
            hNameFemale[i].Volume = (float)vol / 5;
            iSoundMale[i].Volume = (float)vol / 5;
            iSoundFemale[i].Volume = (float)vol / 5;
            iNameMale[i].Volume = (float)vol / 5;
            iNameFemale[i].Volume = (float)vol / 5;
            jSoundMale[i].Volume = (float)vol / 5;
            jSoundFemale[i].Volume = (float)vol / 5;
            jNameMale[i].Volume = (float)vol / 5;
            jNameFemale[i].Volume = (float)vol / 5;
            kSoundMale[i].Volume = (float)vol / 5;
            kSoundFemale[i].Volume = (float)vol / 5;
            kNameMale[i].Volume = (float)vol / 5;
            kNameFemale[i].Volume = (float)vol / 5;
            lSoundMale[i].Volume = (float)vol / 5;
            lSoundFemale[i].Volume = (float)vol / 5;
            lNameMale[i].Volume = (float)vol / 5;
            lNameFemale[i].Volume = (float)vol / 5;
            mSoundMale[i].Volume = (float)vol / 5;
            mSoundFemale[i].Volume = (float)vol / 5;
            mNameMale[i].Volume = (float)vol / 5;
            mNameFemale[i].Volume = (float)vol / 5;
            nSoundMale[i].Volume = (float)vol / 5;
            nSoundFemale[i].Volume = (float)vol / 5;
            nNameMale[i].Volume = (float)vol / 5;
            nNameFemale[i].Volume = (float)vol / 5;
            oSoundMale[i].Volume = (float)vol / 5;
            oSoundFemale[i].Volume = (float)vol / 5;
            oNameMale[i].Volume = (float)vol / 5;
            oNameFemale[i].Volume = (float)vol / 5;
            pSoundMale[i].Volume = (float)vol / 5;
            pSoundFemale[i].Volume = (float)vol / 5;
            pNameMale[i].Volume = (float)vol / 5;
            pNameFemale[i].Volume = (float)vol / 5;
            qSoundMale[i].Volume = (float)vol / 5;
            qSoundFemale[i].Volume = (float)vol / 5;
            qNameMale[i].Volume = (float)vol / 5;
            qNameFemale[i].Volume = (float)vol / 5;
            rSoundMale[i].Volume = (float)vol / 5;
            rSoundFemale[i].Volume = (float)vol / 5;
            rNameMale[i].Volume = (float)vol / 5;
            rNameFemale[i].Volume = (float)vol / 5;
            sSoundMale[i].Volume = (float)vol / 5;
            sSoundFemale[i].Volume = (float)vol / 5;
            sNameMale[i].Volume = (float)vol / 5;
            sNameFemale[i].Volume = (float)vol / 5;
            tSoundMale[i].Volume = (float)vol / 5;
            tSoundFemale[i].Volume = (float)vol / 5;
            tNameMale[i].Volume = (float)vol / 5;
            tNameFemale[i].Volume = (float)vol / 5;
            uSoundMale[i].Volume = (float)vol / 5;
            uSoundFemale[i].Volume = (float)vol / 5;
            uNameMale[i].Volume = (float)vol / 5;
            uNameFemale[i].Volume = (float)vol / 5;
            vSoundMale[i].Volume = (float)vol / 5;
            vSoundFemale[i].Volume = (float)vol / 5;
            vNameMale[i].Volume = (float)vol / 5;
            vNameFemale[i].Volume = (float)vol / 5;
            wSoundMale[i].Volume = (float)vol / 5;
            wSoundFemale[i].Volume = (float)vol / 5;
            wNameMale[i].Volume = (float)vol / 5;
            wNameFemale[i].Volume = (float)vol / 5;
            xSoundMale[i].Volume = (float)vol / 5;
            xSoundFemale[i].Volume = (float)vol / 5;
            xNameMale[i].Volume = (float)vol / 5;
            xNameFemale[i].Volume = (float)vol / 5;
            ySoundMale[i].Volume = (float)vol / 5;
            ySoundFemale[i].Volume = (float)vol / 5;
            yNameMale[i].Volume = (float)vol / 5;
            yNameFemale[i].Volume = (float)vol / 5;
            zSoundMale[i].Volume = (float)vol / 5;
            zSoundFemale[i].Volume = (float)vol / 5;
            zNameMale[i].Volume = (float)vol / 5;
            // Only the letter clips change here; crash, goal and spin keep the volume from
            // LoadContent or setEffectsVolume.
            zNameFemale[i].Volume = (float)vol / 5;
        }

        /// <summary>
        /// Sets the three effects to vol divided by 10, as LoadContent does. For example, 5 gives
        /// 0.5 and 2 gives 0.2; vol between 0 and 10 keeps within the 0.0 to 1.0 range. Only slot
        /// 0 is touched, and game.effectsVolumeLevel is not written here.
        /// </summary>
        public void setEffectsVolume(int vol)
        {
            // The cast applies before the division, so vol 3 gives 0.3 rather than 0. All three
            // effects get the same value, and these are the instances Play(Sound) uses, so the
            // next crash, goal or spin plays at it.
            crashSound[0].Volume = (float)vol / 10;
            goalSound[0].Volume = (float)vol / 10;
            spinSound[0].Volume = (float)vol / 10;
        }

        /// <summary>
        /// Sets the volume of the static MediaPlayer on the same divide-by-10 scale as the effects:
        /// vol 6 gives 0.6. This affects whatever song the game is playing, and it does not need
        /// Initialize or LoadContent to have run.
        /// </summary>
        public void setMusicVolume(int vol)
        {
            // No field here records the music volume; the value lives only on MediaPlayer.Volume,
            // so reading it back means asking MediaPlayer.
            MediaPlayer.Volume = (float)vol / 10;
        }
    }
}
